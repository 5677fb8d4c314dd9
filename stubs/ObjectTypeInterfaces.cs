// Stand-in for the PCM host: the interfaces through which the host calls an object type, with the
// members TigerObject implements, and the enums of the host's data layer.
namespace DRAVEVIO.PCM.Data.EnumTypes
{
    public enum HookPhase { Pre, Post }

    public enum DataStructureType { UI }

    public enum DataStructureObjectType { Project, Substation, Bay }
}

namespace DRAVEVIO.PCM.PCMInterfaces
{
    using DRAVEVIO.PCM.Data.EnumTypes;

    public interface IPCMObjectType
    {
        string Name { get; }
    }

    public interface IPCMProjectHooks
    {
        void ProjectClose(string serverName, string projectName, string projectGuidValue, HookPhase phase);
        void ProjectCopy(string sourceServerName, string sourceProjectName, string sourceProjectGuidValue,
            string targetServerName, string targetProjectName, string targetProjectGuidValue, HookPhase phase);
        void ProjectCreate(string serverName, string projectName, string projectGuidValue, HookPhase phase);
        void ProjectDelete(string serverName, string projectName, string projectGuidValue, HookPhase phase);
        void ProjectExport(string dataLocation, string serverName, string projectName, string projectGuidValue);
        void ProjectImport(string dataLocation, string serverName, string projectName, string projectGuidValue);
        void ProjectMove(string sourceServerName, string targetServerName, string projectName,
            string projectGuidValue, HookPhase phase);
        void ProjectOpen(string serverName, string projectName, string projectGuidValue, HookPhase phase);
    }
}

namespace DRAVEVIO.PCM.PCMInterfaces.Tools.CRW
{
    using DRAVEVIO.PCM.PCMInterfaces.CRW;

    public interface IPCMTransactionDispatcherBroker
    {
        ITransactionDispatcher GetTransactionDispatcher(IPCMNavigatorStructureObject nso);
    }
}

namespace DRAVEVIO.PCM.PCMInterfaces.Tools.IEDUM
{
    public interface IIEDUMDispatcherBroker
    {
        IIEDUMDispatcher GetIEDUMDispatcher();
        IIEDUMTypeDataBroker GetIEDUMTypeDataBroker();
    }
}

namespace DRAVEVIO.PCM.PCMInterfaces.Tools
{
    using System.Collections.ObjectModel;

    public interface IPCMDocumentViewer
    {
        PCMDocumentVerbCollection GetDocumentVerbs(IPCMNavigatorStructureObject nso);
    }

    // One entry of a bay's Documents menu: the text shown and what the host opens or runs.
    public class PCMDocumentVerb
    {
        public PCMDocumentVerb(string name, string verb)
        {
            Name = name;
            Verb = verb;
        }

        public string Name { get; private set; }

        public string Verb { get; private set; }
    }

    public class PCMDocumentVerbCollection : Collection<PCMDocumentVerb> { }
}
