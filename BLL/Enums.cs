namespace BLL
{
    /// <summary>
    /// 执法文书系统文书格式: the regional document layout of an organ. The member name is what
    /// 执法机构.文书格式 and 文书模板.文书格式 hold, so every member has its own value.
    /// </summary>
    public enum 执法文书系统文书格式
    {
        默认文书格式_Word无专用插件Odt有专用插件 = 0,
        WORD = 1,
        Word = 2,
        通用 = 3,
        标准格式 = 4,
        填充样板 = 5,
        文书纸质手工书写 = 6,
        河北住建厅 = 7,
        重庆公路管理局 = 8,
        重庆市 = 9,
        天津市 = 10,
        桂林市 = 11,
        海南省 = 12,
        海南省格式 = 13,
        用户定义文书格式_17 = 17
    }

    /// <summary>
    /// 案件环节: the names are the values of 案件.案件状态.
    /// </summary>
    public enum 案件环节
    {
        已登记,
        提交立案,
        立案审核,
        立案批准,
        案情处理,
        执行审核,
        执行完结,
        提交结案,
        结案审核,
        州法制科处罚决定审核,
        州局处罚决定审批
    }

    /// <summary>
    /// 环境变量: the &lt;%名称%&gt; placeholders of 范文 texts. Each name is the 案件 column whose value
    /// replaces it.
    /// </summary>
    public enum 环境变量
    {
        当事人,
        案由,
        违章车号,
        违章车型,
        违章地点,
        立案日期,
        当事司机,
        执法机关,
        执法人1姓名,
        执法人2姓名
    }

    /// <summary>
    /// 签名人的身份: whose handwritten signature a party-signature picture is.
    /// </summary>
    public enum 签名人的身份
    {
        当事驾驶员,
        运政符
    }

    /// <summary>
    /// 执法文书系统文书ID: fixed document numbers.
    /// </summary>
    public enum 执法文书系统文书ID
    {
        卷内目录目录 = 99
    }

    /// <summary>
    /// 执法文书类型: the system documents; the value is the 文书ID (功能.文书ID, the NNN of the
    /// LoadNNNByID calls and of the panel class names).
    /// </summary>
    public enum 执法文书类型
    {
        现场笔录 = 1,
        询问笔录 = 5,
        解除行政强制措施通知书 = 14,
        违法行为通知书 = 20,
        重大案件集体讨论记录 = 27,
        行政当场处罚决定书 = 28,
        行政处罚决定书 = 29,
        同意分期延期缴纳罚款通知书 = 32,
        文书送达回证 = 35,
        道路运输行政强制措施决定书 = 57,
        行政处罚告知书 = 68,
        违法超限运输案件处理信息抄告单 = 84,
        称重和卸载单 = 85,
        卷宗封面 = 90,
        非税收入专用收据 = 97
    }
}
