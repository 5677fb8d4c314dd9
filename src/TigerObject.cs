/*
 * Builds the tools, the project-open handling and the document menu for one device object type
 * inside the PCM framework. GetTransactionDispatcher and the IEDUM getters each return a new
 * object on every call. GetTransactionDispatcher first clears temporary SCL dispatcher state and
 * the cached type-data document for the node. Of the project hooks, only ProjectOpen does any
 * work, and only in its Post phase: it subscribes to resync events from the configuration data
 * server and resets every bay of this object type. GetDocumentVerbs finds a documentation folder
 * near the assembly, choosing a language-specific folder with fallbacks to English. It then turns
 * each manual, helper program and label-printing tool it finds there into a document verb.
 */
namespace DRAVEVIO.PCM.ObjectTypes.FI
{
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using DRAVEVIO.FI.IEDUMDispatcherTiger;
    using DRAVEVIO.PCM.Data.EnumTypes;
    using DRAVEVIO.PCM.ObjectTypes;
    using DRAVEVIO.PCM.ObjectTypes.FI.Tiger;
    using DRAVEVIO.PCM.ObjectTypes.FI.Tiger.ConPackUtilities;
    using DRAVEVIO.PCM.ObjectTypes.FI.Tiger.CRW;
    using DRAVEVIO.PCM.ObjectTypes.FI.Tiger.IEDUM;
    using DRAVEVIO.PCM.PCMInterfaces;
    using DRAVEVIO.PCM.PCMInterfaces.CMTInterfaces;
    using DRAVEVIO.PCM.PCMInterfaces.CRW;
    using DRAVEVIO.PCM.PCMInterfaces.CDSInterfaces;
    using DRAVEVIO.PCM.PCMInterfaces.Tools;
    using DRAVEVIO.PCM.PCMInterfaces.Tools.CRW;
    using DRAVEVIO.PCM.PCMInterfaces.Tools.IEDUM;
    using DRAVEVIO.PCM.PCMInterfaces.Tools.MonitoringInterfaces;
    using DRAVEVIO.PCM.PCMInterfaces.Tools.PST;
    using DRAVEVIO.PCM.PCMInterfaces.Tools.SMTInterfaces.SMTCapability;
    using DRAVEVIO.PCM.Tools.ACTInterfaces;
    using DRAVEVIO.PCM.Tools.ICMInterfaces;
    using DRAVEVIO.PCM.Utility;
    using DRAVEVIO.PCM.Utility.Logging;
    using System.IO;


    public partial class TigerObject : GlobalizedObject, DRAVEVIO.PCM.ObjectTypes.FI.Tiger.IPropertyDescriptorBroker, DRAVEVIO.PCM.PCMInterfaces.IPCMObjectType_v3, DRAVEVIO.PCM.PCMInterfaces.IPCMObjectType_v2, DRAVEVIO.PCM.PCMInterfaces.IPCMObjectType, DRAVEVIO.PCM.PCMInterfaces.IPCMStructureHooks, IDisposable, DRAVEVIO.PCM.PCMInterfaces.Tools.PST.IPCMParameterDispatcherBrokerWithIedNso, DRAVEVIO.PCM.PCMInterfaces.Data.ParameterDataServer.IPCMParameterTypeDataBroker, DRAVEVIO.PCM.PCMInterfaces.Data.ParameterDataServer.IPCMParameterTypeDataInterfaceVersionBroker, DRAVEVIO.PCM.PCMInterfaces.Tools.MonitoringInterfaces.IPCMSignalMonitoringDispatcherBroker, DRAVEVIO.PCM.PCMInterfaces.Tools.DRInterfaces.IPCMDRDispatcherBroker, DRAVEVIO.PCM.PCMConfigurationWizard.IPCMConfigurationWizardBroker, DRAVEVIO.PCM.ObjectTypes.IPCMParameterForCommunicationBroker, DRAVEVIO.PCM.ObjectTypes.IPCMLanguageMappingBroker, DRAVEVIO.PCM.PCMInterfaces.Tools.PST.IPCMParameterDispatcherInterfaceVersionBroker, DRAVEVIO.PCM.Tools.ACTInterfaces.IPCMACTDispatcherBroker, DRAVEVIO.PCM.PCMInterfaces.Connectivity.CDS.IPCMCDSDispatcherBroker, DRAVEVIO.PCM.PCMInterfaces.Connectivity.CDS.IPCMCDSTypeDataBroker, DRAVEVIO.PCM.PCMInterfaces.Communication.IPCMCommunicationMode_v2, DRAVEVIO.PCM.Tools.LCT.ILCTDispatcherBroker, DRAVEVIO.PCM.PCMInterfaces.CMTInterfaces.ICMTBrokers, DRAVEVIO.PCM.PCMInterfaces.Connectivity.ISCLDispatcherBroker, DRAVEVIO.PCM.PCMInterfaces.Connectivity.ISCLTypeDataBroker, DRAVEVIO.PCM.PCMInterfaces.Tools.CRW.IPCMTransactionDispatcherBroker, DRAVEVIO.PCM.PCMInterfaces.Tools.IEDUM.IIEDUMDispatcherBroker, DRAVEVIO.PCM.PCMInterfaces.IPCMProjectHooks, DRAVEVIO.PCM.Tools.ICMInterfaces.ICMBroker, IPCMDocumentViewer, DRAVEVIO.PCM.ObjectTypes.IPCMGetLanguageMappedParameterDataBroker, DRAVEVIO.PCM.ObjectTypes.IPCMMenuForCommunicationBroker, DRAVEVIO.PCM.PCMInterfaces.IPCMLocalization_v3, DRAVEVIO.PCM.PCMInterfaces.IPCMLocalization_v2, DRAVEVIO.PCM.PCMInterfaces.IPCMLocalization, DRAVEVIO.PCM.PCMInterfaces.Tools.SMTInterfaces.SMTCapability.IPCMSMTCapabilityBroker, DRAVEVIO.PCM.PCMInterfaces.Connectivity.MemoryHandling.IPCMPaDSMemoryHandling, DRAVEVIO.PCM.PCMInterfaces.Tools.MonitoringInterfaces.IPCMEventListDispatcherBroker, DRAVEVIO.PCM.PCMInterfaces.Tools.GDEInterfaces.GDECapability.IPCMGDECapabilityBroker, DRAVEVIO.PCM.PCMInterfaces.Connectivity.MemoryHandling.IPCMCDSMemoryHandling
    {
        #region Public Methods

        // Returns a new TransactionDispatcher on every call. Before that it resets the SCL
        // dispatcher's temporary-folder state and drops the cached type-data document for this
        // node, so the new dispatcher starts without leftover state.
        public ITransactionDispatcher GetTransactionDispatcher(IPCMNavigatorStructureObject nso)
        {
            // Temporary files are deleted first, and only then is the folder list replaced by an
            // empty one, so the delete step still sees the folders recorded by the previous
            // dispatcher.
            DeleteSCLDispatcherTempFiles();
            l_SclDispTempFolders = new List<string>();

            // Nothing is done if the cache is null or has no entry for this node's GUID. If an
            // entry exists, its value is set to null but the key is kept in the dictionary.
            if (ad_type_data_documents != null && ad_type_data_documents.ContainsKey(nso.GuidValue))
                ad_type_data_documents[nso.GuidValue] = null;

            return new TransactionDispatcher();
        }

        // Like the other dispatcher getters, this keeps no reference to the object it creates;
        // every call returns a new instance.
        public IIEDUMDispatcher GetIEDUMDispatcher()
        {
            return new IEDUMDispatcher();
        }

        public IIEDUMTypeDataBroker GetIEDUMTypeDataBroker()
        {
            return new IEDUMTypeDataBroker();
        }

        // ProjectClose and the project hooks below it, apart from ProjectOpen, have empty bodies.
        // They return at once for every phase and every argument.
        public void ProjectClose(string serverName, string projectName, string projectGuidValue, HookPhase phase)
        {
        }

        public void ProjectCopy(string sourceServerName, string sourceProjectName, string sourceProjectGuidValue,
            string targetServerName, string targetProjectName, string targetProjectGuidValue, HookPhase phase)
        {
        }

        public void ProjectCreate(string serverName, string projectName, string projectGuidValue, HookPhase phase)
        {
        }

        public void ProjectDelete(string serverName, string projectName, string projectGuidValue, HookPhase phase)
        {
        }

        public void ProjectExport(string dataLocation, string serverName, string projectName, string projectGuidValue)
        {
        }

        public void ProjectImport(string dataLocation, string serverName, string projectName, string projectGuidValue)
        {
        }

        public void ProjectMove(string sourceServerName, string targetServerName, string projectName,
            string projectGuidValue, HookPhase phase)
        {
        }

        // Only the Post phase is handled; any other phase returns without doing anything.
        public void ProjectOpen(string serverName, string projectName, string projectGuidValue, HookPhase phase)
        {
            if (phase == HookPhase.Post)
            {
                IPCMNavigatorStructureObject _controlBayNso = null;
                // This empty list is replaced by the result of GetChildNsos before it is ever
                // read.
                List<IPCMNavigatorStructureObject> _allBayNsos = new List<IPCMNavigatorStructureObject>();

                // The service is looked up by name and cast directly, so a service of any other
                // type makes this line throw an InvalidCastException.
                IPCMConfigurationDataServer _cds =
                    (IPCMConfigurationDataServer)kernel.GetServiceTool("ConfigurationDataServer");
                // A new handler is attached each time a project opens in the Post phase; nothing
                // shown here removes it.
                _cds.CDSResyncControlsEvent +=
                    new CDSResyncControlsEventHandler(cds_CDSResyncControlsEvent);

                // The search starts at the root of the UI structure, and the scan below covers
                // only the Bay-type children that ConPackUtilities returns for it.
                _controlBayNso = kernel.Navigator.GetStructure(DataStructureType.UI).GetRoot();
                _allBayNsos = ConPackUtilities.GetChildNsos(_controlBayNso, DataStructureObjectType.Bay);
                foreach (IPCMNavigatorStructureObject _bayNso in _allBayNsos)
                {
                    // Bays are matched by comparing their object type's Name with this object's
                    // Name, so bays of other object types are left untouched.
                    if (_bayNso.PCMObjectType.Name == this.Name)
                    {
                        // The CRW-ongoing flag on every matching bay is cleared when the project
                        // opens.
                        ConPackUtilities.SetCRWOngoing(_bayNso, false);

                        // The revision is written only to bays that already have a ConPackRevision
                        // property; this code never creates the property.
                        if (_bayNso.Dso.HasProperty("ConPackRevision"))
                            _bayNso.Dso.SetPropertyValue("ConPackRevision", this.connpackVersion);
                    }
                }
            }
        }

        // Returns the verbs for every document it finds, plus the auto-reclosing helper and the
        // label-printing tool when they exist. For each document, the selected folder is tried
        // first and then the English IEC folder. Each document gets at most one verb, in a fixed
        // order.
        public PCMDocumentVerbCollection GetDocumentVerbs(IPCMNavigatorStructureObject nso)
        {
            PCMDocumentVerbCollection _documentVerbs = new PCMDocumentVerbCollection();

            string _dllLocation = "";
            string _pdfDocumentLocation = "Documents";
            string _pdfDocumentLocationEN = "Documents";
            string _arHelperPath = "";
            string _labelPrintPath = "";
            string _technicalManualPdfPath = "";
            string _modbusPointListPdfPath = "";
            string _dnpPointListPdfPath = "";
            string _eng61850ManualPdfPath = "";
            string _pageNumber = "154";

            _dllLocation = Path.GetDirectoryName(this.GetType().Assembly.Location);
            // Moves two levels up from the assembly's folder. For example, an assembly in X\A\B
            // gives X\A from GetParent and X from Parent, so documents are expected under
            // X\Documents.
            _dllLocation = Directory.GetParent(_dllLocation).Parent.FullName;

            _pdfDocumentLocationEN = Path.Combine(Path.Combine(Path.Combine(_dllLocation, _pdfDocumentLocation), "EN"), "IEC");

            // The preferred folder is X\Documents\<language>\<standard>, using the language and
            // standard names that ConPackUtilities returns for this node.
            _pdfDocumentLocation = Path.Combine(Path.Combine(Path.Combine(_dllLocation, _pdfDocumentLocation), ConPackUtilities.GetLanguage(nso)), ConPackUtilities.GetStandard(nso));

            // Fallback chain: if the standard-specific folder is missing, try <language>\IEC; if
            // that is missing as well, use EN\IEC. The EN\IEC folder itself is not checked for
            // existence.
            if (!Directory.Exists(_pdfDocumentLocation))
            {
                _pdfDocumentLocation = Path.Combine(Path.Combine(Path.Combine(_dllLocation, "Documents"), ConPackUtilities.GetLanguage(nso)), "IEC");

                if (!Directory.Exists(_pdfDocumentLocation))
                    _pdfDocumentLocation = _pdfDocumentLocationEN;
            }

            try
            {
                // Directory.GetFiles throws if the folder does not exist. The catch below then
                // leaves any helper path that has not been found yet as an empty string.
                string[] dirFiles = Directory.GetFiles(_pdfDocumentLocation);
                foreach (string fileName in dirFiles)
                {
                    // Files are matched by name prefix and an .exe extension, ignoring case. If
                    // several files match, the last one listed wins.
                    if (Path.GetFileName(fileName).StartsWith("AutoReclosingHelp") &&
                        (string.Compare(Path.GetExtension(fileName), ".exe", StringComparison.InvariantCultureIgnoreCase) == 0))
                        _arHelperPath = fileName;
                    if (Path.GetFileName(fileName).StartsWith("LabelPrint") &&
                        (string.Compare(Path.GetExtension(fileName), ".exe", StringComparison.InvariantCultureIgnoreCase) == 0))
                        _labelPrintPath = fileName;
                }
                // If a tool was not found in the selected folder, only the English folder is
                // searched for it. Each tool is searched for separately, so one may come from the
                // localized folder and the other from the English folder.
                if (_arHelperPath == "")
                {
                    dirFiles = Directory.GetFiles(_pdfDocumentLocationEN);
                    foreach (string fileName in dirFiles)
                    {
                        if (Path.GetFileName(fileName).StartsWith("AutoReclosingHelp") &&
                            (string.Compare(Path.GetExtension(fileName), ".exe", StringComparison.InvariantCultureIgnoreCase) == 0))
                            _arHelperPath = fileName;
                    }
                }
                if (_labelPrintPath == "")
                {
                    dirFiles = Directory.GetFiles(_pdfDocumentLocationEN);
                    foreach (string fileName in dirFiles)
                    {
                        if (Path.GetFileName(fileName).StartsWith("LabelPrint") &&
                            (string.Compare(Path.GetExtension(fileName), ".exe", StringComparison.InvariantCultureIgnoreCase) == 0))
                            _labelPrintPath = fileName;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is wrapped in an error-category PCMToolMessage, and the
                // method goes on to build the manual verbs.
                new PCMToolMessage("Getting AR Helper path failed. " + ex.Message, Category.Error);
            }

            try
            {
                // Each manual follows the same pattern: use the file in the selected folder if it
                // exists, otherwise the English copy. The label text comes from resourceManager
                // under the given key.
                if (File.Exists(Path.Combine(_pdfDocumentLocation, "615 Series ANSI Installation Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("installationManual"),
                              Path.Combine(_pdfDocumentLocation, "615 Series ANSI Installation Manual.pdf")));
                else
                    if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Installation Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("installationManual"),
                              Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Installation Manual.pdf")));

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "615 Series ANSI Engineering Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("enggManual"),
                              Path.Combine(_pdfDocumentLocation, "615 Series ANSI Engineering Manual.pdf")));
                else
                    if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Engineering Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("enggManual"),
                              Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Engineering Manual.pdf")));

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "615 Series ANSI RER620 DNP3 Communication Protocol Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("dnpManual"),
                              Path.Combine(_pdfDocumentLocation, "615 Series ANSI RER620 DNP3 Communication Protocol Manual.pdf")));
                else
                    if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI RER620 DNP3 Communication Protocol Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("dnpManual"),
                              Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI RER620 DNP3 Communication Protocol Manual.pdf")));

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "615 Series ANSI RER620 Modbus Communication Protocol Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("modbusManual"),
                              Path.Combine(_pdfDocumentLocation, "615 Series ANSI RER620 Modbus Communication Protocol Manual.pdf")));
                else
                    if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI RER620 Modbus Communication Protocol Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("modbusManual"),
                              Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI RER620 Modbus Communication Protocol Manual.pdf")));

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "615 Series ANSI Operation Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("operationManual"),
                              Path.Combine(_pdfDocumentLocation, "615 Series ANSI Operation Manual.pdf")));
                else
                    if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Operation Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("operationManual"),
                              Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Operation Manual.pdf")));

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "REM615 ANSI Application Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("applicationManual"),
                              Path.Combine(_pdfDocumentLocation, "REM615 ANSI Application Manual.pdf")));
                else
                    if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "REM615 ANSI Application Manual.pdf")))
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("applicationManual"),
                              Path.Combine(_pdfDocumentLocationEN, "REM615 ANSI Application Manual.pdf")));

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "615 Series ANSI Technical Manual.pdf")))
                {
                    _technicalManualPdfPath = Path.Combine(_pdfDocumentLocation, "615 Series ANSI Technical Manual.pdf");
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("technicalManual"),
                    _technicalManualPdfPath));
                }
                else if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Technical Manual.pdf")))
                {
                    _technicalManualPdfPath = Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Technical Manual.pdf");
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("technicalManual"),
                              _technicalManualPdfPath));
                }

                // The DNP3 and Modbus point lists and the IEC 61850 guide also keep their resolved
                // paths in variables, but only the technical manual's path is used later in this
                // method.
                if (File.Exists(Path.Combine(_pdfDocumentLocation, "REM615 ANSI DNP3 Point List Manual.pdf")))
                {
                    _dnpPointListPdfPath = Path.Combine(_pdfDocumentLocation, "REM615 ANSI DNP3 Point List Manual.pdf");
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("dnpPointList"),
                              _dnpPointListPdfPath));
                }
                else if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "REM615 ANSI DNP3 Point List Manual.pdf")))
                {
                    _dnpPointListPdfPath = Path.Combine(_pdfDocumentLocationEN, "REM615 ANSI DNP3 Point List Manual.pdf");
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("dnpPointList"),
                              _dnpPointListPdfPath));
                }

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "REM615 ANSI Modbus Point List Manual.pdf")))
                {
                    _modbusPointListPdfPath = Path.Combine(_pdfDocumentLocation, "REM615 ANSI Modbus Point List Manual.pdf");

                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("modbusPointList"),
                              _modbusPointListPdfPath));
                }
                else if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "REM615 ANSI Modbus Point List Manual.pdf")))
                {
                    _modbusPointListPdfPath = Path.Combine(_pdfDocumentLocationEN, "REM615 ANSI Modbus Point List Manual.pdf");
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("modbusPointList"),
                              _modbusPointListPdfPath));
                }

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "615 Series ANSI IEC 61850 Engineering Guide.pdf")))
                {
                    _eng61850ManualPdfPath = Path.Combine(_pdfDocumentLocation, "615 Series ANSI IEC 61850 Engineering Guide.pdf");

                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("iec61850EngineeringGuide"),
                              _eng61850ManualPdfPath));
                }
                else if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI IEC 61850 Engineering Guide.pdf")))
                {
                    _eng61850ManualPdfPath = Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI IEC 61850 Engineering Guide.pdf");
                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("iec61850EngineeringGuide"),
                              _eng61850ManualPdfPath));
                }

                // The series addendum and the product addendum are separate files with separate
                // resource keys. Either one, both, or neither may be added.
                if (File.Exists(Path.Combine(_pdfDocumentLocation, "615 Series ANSI Addendum.pdf")))
                {
                    string _addendumPath = Path.Combine(_pdfDocumentLocation, "615 Series ANSI Addendum.pdf");

                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("TigerSeriesAddendum"),
                              _addendumPath));
                }
                else if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Addendum.pdf")))
                {
                    string _addendumPath = Path.Combine(_pdfDocumentLocationEN, "615 Series ANSI Addendum.pdf");

                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("TigerSeriesAddendum"),
                              _addendumPath));
                }

                if (File.Exists(Path.Combine(_pdfDocumentLocation, "REM615 ANSI Addendum.pdf")))
                {
                    string _addendumPath = Path.Combine(_pdfDocumentLocation, "REM615 ANSI Addendum.pdf");

                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("REM615ProductANSIAddendum"),
                              _addendumPath));
                }
                else if (File.Exists(Path.Combine(_pdfDocumentLocationEN, "REM615 ANSI Addendum.pdf")))
                {
                    string _addendumPath = Path.Combine(_pdfDocumentLocationEN, "REM615 ANSI Addendum.pdf");

                    _documentVerbs.Add(new PCMDocumentVerb(resourceManager.GetString("REM615ProductANSIAddendum"),
                              _addendumPath));
                }
            }
            catch { }

            // File.Exists returns false for an empty path, so a helper that was never found adds
            // no verb.
            if (File.Exists(_arHelperPath))
            {
                PCMDocumentVerb _arHelperDocVerb =
                    new PCMDocumentVerb(resourceManager.GetString("arHelper"), _arHelperPath);
                // When a technical manual was found, its quoted path and _pageNumber are appended
                // to the target after a "?". For example, helper C:\D\AutoReclosingHelp.exe with
                // manual C:\D\TM.pdf gives C:\D\AutoReclosingHelp.exe?"C:\D\TM.pdf" 154.
                if (!string.IsNullOrEmpty(_technicalManualPdfPath))
                    _arHelperDocVerb = new PCMDocumentVerb(resourceManager.GetString("arHelper"),
                        _arHelperPath + "?\"" + _technicalManualPdfPath + "\" " + _pageNumber);

                _documentVerbs.Add(_arHelperDocVerb);
            }

            // The label-printing tool gets a plain verb with no arguments, and only if its file
            // exists.
            if (File.Exists(_labelPrintPath))
            {
                PCMDocumentVerb _labelPrintDocVerb =
                    new PCMDocumentVerb(resourceManager.GetString("labelPrinting"), _labelPrintPath);
                _documentVerbs.Add(_labelPrintDocVerb);
            }
            // The collection may be empty if no documents or tools were found; null is never
            // returned.
            return _documentVerbs;
        }

        #endregion  Public Methods 

    }
}
