/*
 * Names the settings location for SerConnectionInfo: two folders come from the appSettings keys
 * Config.RootFolder and Config.AppFolder, and the file name is always Connection.info.
 */
using System.Xml.Serialization;
using ObraTia.EasyCrm.Core.Fwk;
using System.Configuration;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    public class ProgramDataManager : Config.BaseProgramDataManager<SerConnectionInfo>
    {
        protected override string CompanyName { get { return ConfigurationManager.AppSettings["Config.RootFolder"]; } }
        protected override string ApplName { get { return ConfigurationManager.AppSettings["Config.AppFolder"]; } }
        protected override string FileName { get { return "Connection.info"; } }
    }
}
