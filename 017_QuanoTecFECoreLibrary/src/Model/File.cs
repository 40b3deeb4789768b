/*
 * A serializable pair of file name and content. The internal setters let only this assembly fill
 * them, apart from deserialization, and ExtensionData keeps unknown members across round trips.
 */
using System.IO;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class File : IExtensibleDataObject
    {
        public File()
        {
        }

        #region Properties

        [DataMember]
        public string Name { get; internal set; }

        [DataMember]
        public byte[] Content { get; internal set; }

        #endregion

        #region IExtensibleDataObject Membri di

        public ExtensionDataObject ExtensionData
        {
            get;
            set;
        }

        #endregion
    }
}
