using System;
using System.Windows.Forms;
using BLL.WebService;

namespace BLL
{
    /// <summary>
    /// The system configuration and the signed-in user, shared by every window.
    /// </summary>
    public static class SysConfigInfo
    {
        public static SysConfigService _BnsSysConfig = new SysConfigService();

        /// <summary>The system configuration, loaded at sign-in.</summary>
        public static SysConfig _sysdb = new SysConfig();

        /// <summary>The signed-in user: one row.</summary>
        public static SysConfig.人员DataTable _currentUser = new SysConfig.人员DataTable();

        /// <summary>The signed-in user's document rights: one row.</summary>
        public static SysConfig.人员权限DataTable _currentUserRight = new SysConfig.人员权限DataTable();

        /// <summary>The functions the signed-in user may use.</summary>
        public static SysConfig.功能权限DataTable _currentUserFunctions = new SysConfig.功能权限DataTable();

        /// <summary>The document format of the user's organ.</summary>
        public static 执法文书系统文书格式 _fileformat;

        public static SysConfig.人员Row CurrentUser
        {
            get { return _currentUser[0]; }
        }

        public static int CurrentUserID
        {
            get { return CurrentUser.人员ID; }
        }

        public static int CurrentOrganID
        {
            get { return CurrentUser.执法机构ID; }
        }

        /// <summary>The user's enforcement organ.</summary>
        public static SysConfig.执法机构Row CurrentEnforceOrgan
        {
            get { return _sysdb.执法机构.FindBy执法机构ID(CurrentOrganID); }
        }

        public static SysConfig.执法机构Row CurrentOrgan
        {
            get { return CurrentEnforceOrgan; }
        }

        public static SysConfig.部门Row CurrentDepartmentInfo
        {
            get { return _sysdb.部门.FindBy部门ID(CurrentUser.部门ID); }
        }

        /// <summary>
        /// Whether the user may create documents (and register cases).
        /// </summary>
        public static bool CanCreate()
        {
            return _currentUserRight[0].文书创建权限;
        }

        /// <summary>
        /// Whether the user may edit the documents of the case, by the scope of the user's edit
        /// right: 全部, 单位 (the user's organ), 部门 (the user's department), 个人 (cases the user
        /// created); no right for any other value or a case not loaded.
        /// </summary>
        public static bool CanEdit(int 案件ID)
        {
            EnfService.Enforcement.案件Row c = EnforceInfo._enforcement.案件.FindBy案件ID(案件ID);
            if (c == null) return false;
            switch (_currentUserRight[0].文书编辑权限)
            {
                case "全部":
                    return true;
                case "单位":
                    return c.执法机构ID == CurrentOrganID;
                case "部门":
                    return c.执法机构ID == CurrentOrganID && c.部门名称 == CurrentDepartmentInfo.部门;
                case "个人":
                    return c.创建人ID == CurrentUserID;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Whether the user may use the function: administrators may use all.
        /// </summary>
        public static bool IsHaveFuncRight(int 功能ID)
        {
            return CurrentUser.类别.Contains("管理员") || _currentUserFunctions.FindBy人员ID功能ID(CurrentUserID, 功能ID) != null;
        }

        /// <summary>
        /// The 文书模板 row of the function for the user's document format, else for the default
        /// Word format; null when neither exists.
        /// </summary>
        public static SysConfig.文书模板Row Get文书模板(int 功能ID)
        {
            SysConfig.文书模板Row row = _sysdb.文书模板.FindBy功能ID文书格式(功能ID, _fileformat.ToString());
            if (row == null)
            {
                row = _sysdb.文书模板.FindBy功能ID文书格式(功能ID, 执法文书系统文书格式.默认文书格式_Word无专用插件Odt有专用插件.ToString());
            }
            return row;
        }

        /// <summary>
        /// Fills the combo with the names of the users of the user's organ.
        /// </summary>
        public static void FillUsersDropDownList(ComboBox cbb)
        {
            cbb.Items.Clear();
            foreach (SysConfig.人员Row r in _sysdb.人员)
            {
                if (r.执法机构ID == CurrentOrganID) cbb.Items.Add(r.姓名);
            }
        }

        /// <summary>
        /// 范文: the stored text of the field for the cause and document, "" when there is none.
        /// </summary>
        public static string GetTemplateText(int 案由ID, int 文书ID, string 字段名)
        {
            return _BnsSysConfig.GetTemplateText(案由ID, 文书ID, 字段名);
        }

        public static void SetTemplateText(int 案由ID, int 文书ID, string 字段名, string 文本)
        {
            _BnsSysConfig.SetTemplateText(案由ID, 文书ID, 字段名, 文本);
        }

        /// <summary>
        /// Downloads the officer's handwritten signature to the local .png file: "OK", or the reason.
        /// </summary>
        public static string GetRemoteSignPicture(string 姓名, string 本地文件路径)
        {
            return _BnsSysConfig.GetRemoteSignPicture(姓名, 本地文件路径);
        }

        /// <summary>
        /// Downloads the organ's seal to SealPicture4Print.png in the program folder: "OK", or the reason.
        /// </summary>
        public static string GetRemoteSealPicture(int 执法机构ID)
        {
            return _BnsSysConfig.GetRemoteSealPicture(执法机构ID, Application.StartupPath + "\\SealPicture4Print.png");
        }

        /// <summary>
        /// Where PictureBox can load the organ's check-opinion picture from; "" for none.
        /// </summary>
        public static string GetCheckOpinionPictureUrl(int 机构ID, string 文件名)
        {
            return _BnsSysConfig.GetCheckOpinionPictureUrl(机构ID, 文件名);
        }

        /// <summary>
        /// A document date as printed: 2024年3月5日.
        /// </summary>
        public static string Date2String(DateTime 日期)
        {
            return 日期.ToString("yyyy年M月d日");
        }

        /// <summary>
        /// 半角转全角 (SBC): ASCII characters and the space become their full-width forms.
        /// </summary>
        public static string ToSBC(string 文本)
        {
            char[] c = 文本.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 32)
                    c[i] = (char)12288;
                else if (c[i] > 32 && c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }

        /// <summary>
        /// Loads the configuration and signs in the user of that name: "OK", or the reason.
        /// </summary>
        public static string Login(string 姓名)
        {
            SysConfig db = _BnsSysConfig.GetSysConfig();
            foreach (SysConfig.人员Row r in db.人员)
            {
                if (r.姓名 != 姓名) continue;
                SysConfig.人员权限Row right = db.人员权限.FindBy人员ID(r.人员ID);
                if (right == null) return "用户【" + 姓名 + "】没有设置文书权限！";
                _sysdb = db;
                _currentUser = new SysConfig.人员DataTable();
                _currentUser.ImportRow(r);
                _currentUserRight = new SysConfig.人员权限DataTable();
                _currentUserRight.ImportRow(right);
                _currentUserFunctions = new SysConfig.功能权限DataTable();
                foreach (SysConfig.功能权限Row f in db.功能权限)
                {
                    if (f.人员ID == r.人员ID) _currentUserFunctions.ImportRow(f);
                }
                _fileformat = (执法文书系统文书格式)Enum.Parse(typeof(执法文书系统文书格式), CurrentEnforceOrgan.文书格式);
                return "OK";
            }
            return "没有找到用户【" + 姓名 + "】！";
        }
    }
}
