// Stand-in (replacement) for the SysConfig web service: proxy and server in one in-process class, with
// only the methods the program calls, working on the data folder (see ServiceData).
namespace BLL.WebService
{
    public class SysConfigService
    {
        /// <summary>The whole system configuration, as the client keeps it in SysConfigInfo._sysdb.</summary>
        public SysConfig GetSysConfig()
        {
            return ServiceData.Load<SysConfig>("SysConfig");
        }
    }
}
