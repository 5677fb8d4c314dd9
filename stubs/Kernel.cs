// Stand-in for the PCM host: the kernel, its navigator and the project tree, held in memory.
namespace DRAVEVIO.PCM.PCMInterfaces
{
    using System.Collections.Generic;
    using DRAVEVIO.PCM.Data.EnumTypes;

    public interface IPCMKernel
    {
        object GetServiceTool(string name);
        IPCMNavigator Navigator { get; }
    }

    public interface IPCMNavigator
    {
        IPCMNavigatorStructure GetStructure(DataStructureType type);
    }

    public interface IPCMNavigatorStructure
    {
        IPCMNavigatorStructureObject GetRoot();
    }

    public interface IPCMNavigatorStructureObject
    {
        string GuidValue { get; }
        DataStructureObjectType ObjectType { get; }
        IPCMObjectType PCMObjectType { get; }
        IPCMDataStructureObject Dso { get; }
        IList<IPCMNavigatorStructureObject> Children { get; }
    }

    public interface IPCMDataStructureObject
    {
        bool HasProperty(string name);
        object GetPropertyValue(string name);
        void SetPropertyValue(string name, object value);
    }

    // A kernel with its service tools by name and one UI structure, whose root it hands out.
    public class PCMKernel : IPCMKernel, IPCMNavigator, IPCMNavigatorStructure
    {
        private readonly IPCMNavigatorStructureObject root;

        public PCMKernel(IPCMNavigatorStructureObject root)
        {
            this.root = root;
        }

        public Dictionary<string, object> ServiceTools { get; } = new Dictionary<string, object>();

        public IPCMNavigator Navigator => this;

        public object GetServiceTool(string name) => ServiceTools[name];

        public IPCMNavigatorStructure GetStructure(DataStructureType type) => this;

        public IPCMNavigatorStructureObject GetRoot() => root;
    }

    // An object of the project tree, holding its own properties and children.
    public class PCMNavigatorStructureObject : IPCMNavigatorStructureObject, IPCMDataStructureObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public PCMNavigatorStructureObject(DataStructureObjectType objectType, IPCMObjectType pcmObjectType)
        {
            ObjectType = objectType;
            PCMObjectType = pcmObjectType;
        }

        public string GuidValue { get; } = System.Guid.NewGuid().ToString();
        public DataStructureObjectType ObjectType { get; }
        public IPCMObjectType PCMObjectType { get; }
        public IPCMDataStructureObject Dso => this;
        public IList<IPCMNavigatorStructureObject> Children { get; } = new List<IPCMNavigatorStructureObject>();

        public bool HasProperty(string name) => properties.ContainsKey(name);

        public object GetPropertyValue(string name) => properties[name];

        public void SetPropertyValue(string name, object value) => properties[name] = value;
    }

    // The object type of a bay of another relay type, known to the host by its name only.
    public class PCMObjectType : IPCMObjectType
    {
        public PCMObjectType(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
