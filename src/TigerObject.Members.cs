namespace DRAVEVIO.PCM.ObjectTypes.FI
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using DRAVEVIO.PCM.PCMInterfaces;
    using DRAVEVIO.PCM.PCMInterfaces.CDSInterfaces;

    public partial class TigerObject
    {
        private IPCMKernel kernel;
        private string connpackVersion = ProductPropertyDescriptorLoader.DefaultRevision();
        // Temp folders of the SCL dispatcher, deleted when the next transaction dispatcher is made.
        internal List<string> l_SclDispTempFolders = new List<string>();
        // The type data document of each object, keyed by its guid; null until it is built again.
        internal Dictionary<string, XmlDocument> ad_type_data_documents = new Dictionary<string, XmlDocument>();

        // The PCM host creates the object type with its kernel.
        public TigerObject(IPCMKernel kernel)
        {
            this.kernel = kernel;
        }

        public string Name
        {
            get { return ProductPropertyDescriptorLoader.Name; }
        }

        public void Dispose()
        {
            DeleteSCLDispatcherTempFiles();
        }

        private void DeleteSCLDispatcherTempFiles()
        {
            foreach (string _folder in l_SclDispTempFolders)
            {
                if (Directory.Exists(_folder))
                    Directory.Delete(_folder, true);
            }
        }

        // The controls of the object changed, so its cached type data document is built again on
        // next use.
        private void cds_CDSResyncControlsEvent(object sender, CDSResyncControlsEventArgs e)
        {
            if (ad_type_data_documents.ContainsKey(e.Nso.GuidValue))
                ad_type_data_documents[e.Nso.GuidValue] = null;
        }
    }
}
