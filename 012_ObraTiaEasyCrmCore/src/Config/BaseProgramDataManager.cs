/*
 * Stores one settings object of type T as an XML file under the machine-wide program data folder,
 * inside a company subfolder and an application subfolder that the derived class names. The
 * constructor creates both folders and fixes the file path. GetParsInfo reads the file back,
 * SetParsInfo replaces it and DeletePars removes it. A missing or unreadable file yields a fresh
 * new T() instead of an error.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Xml;
using System.Xml.Serialization;
using ObraTia.EasyCrm.Core.Fwk;

namespace ObraTia.EasyCrm.Core.Config
{

    public abstract class BaseProgramDataManager<T> where T: IApplPar, new()
    {
        protected abstract string CompanyName { get; }

        protected abstract string ApplName { get; }

        protected virtual string FileName
        {
            get { return "cfg.data"; }
        }

        public string CfgInfoPath { get; private set; }

        /// <summary>
        /// CompanyName and ApplName are abstract and are called from this base constructor. Their
        /// overrides run before the derived constructor body, so they must not depend on anything
        /// assigned there.
        /// </summary>
        public BaseProgramDataManager()
        {
            string compPath= Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), CompanyName);
            string appPath = Path.Combine(compPath, ApplName);
            IOHelper.CheckAndCreateDir(compPath);
            IOHelper.CheckAndCreateDir(appPath);

            // FileName is virtual and defaults to cfg.data.
            this.CfgInfoPath = Path.Combine(appPath, FileName);
            try
            {
                if (File.Exists(this.CfgInfoPath))
                {
                    this.SetFullControlForUsers(this.CfgInfoPath);
                }
            }
            catch (PlatformNotSupportedException)
            {
                // File ACLs exist on Windows only; under Mono the file keeps its Unix permissions.
            }
        }

        public T GetParsInfo()
        {
            T toReturn;
            if (File.Exists(CfgInfoPath))
            {
                try
                {
                    // Because DTDs are prohibited, a file containing a DOCTYPE fails to load, and
                    // the catch turns that into a default T.
                    XmlSerializer ser = new XmlSerializer(typeof(T));
                    using (FileStream fs = new FileStream(CfgInfoPath, FileMode.Open))
                    using (XmlReader reader = XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        // Deserializes the XML document contained in the file.
                        toReturn = (T)ser.Deserialize(reader);
                    }
                }
                catch (Exception)
                {
                    toReturn= new T();
                }
            }
            else
            {
                toReturn = new T();
            }

            return toReturn;
        }

        /// <summary>
        /// Removes the existing file first, so the XML is written into a newly created file rather
        /// than over the old content.
        /// </summary>
        public void SetParsInfo(T pars)
        {
            DeletePars();

            XmlSerializer xs = new XmlSerializer(typeof(T));

            TextWriter w = new StreamWriter(CfgInfoPath);

            xs.Serialize(w, pars);
            w.Close();
        }

        public void DeletePars()
        {
            if (File.Exists(CfgInfoPath))
            {
                File.Delete(CfgInfoPath);
            }
        }

        /// <summary>
        /// Adds an allow rule giving the Users group full control to the file's existing access
        /// list. Existing rules are kept.
        /// </summary>
        private void SetFullControlForUsers(string path)
        {
            FileSystemAccessRule accessRule = new FileSystemAccessRule("Users", FileSystemRights.FullControl, AccessControlType.Allow);

            // Set the access rules for the file.
            FileSecurity fileSecurity = System.IO.File.GetAccessControl(path);
            fileSecurity.AddAccessRule(accessRule);

            System.IO.File.SetAccessControl(path, fileSecurity);
        }
    }
}
