using System.Collections.Generic;
using DRAVEVIO.PCM.Data.EnumTypes;
using DRAVEVIO.PCM.PCMInterfaces;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger.ConPackUtilities
{
    public static class ConPackUtilities
    {
        /// Every object of the given type below nso, at any depth.
        public static List<IPCMNavigatorStructureObject> GetChildNsos(IPCMNavigatorStructureObject nso, DataStructureObjectType type)
        {
            List<IPCMNavigatorStructureObject> _nsos = new List<IPCMNavigatorStructureObject>();
            foreach (IPCMNavigatorStructureObject _child in nso.Children)
            {
                if (_child.ObjectType == type)
                    _nsos.Add(_child);
                _nsos.AddRange(GetChildNsos(_child, type));
            }
            return _nsos;
        }

        /// Marks the bay as being updated by the configuration wizard, or clears the mark.
        public static void SetCRWOngoing(IPCMNavigatorStructureObject nso, bool ongoing)
        {
            nso.Dso.SetPropertyValue("CRWOngoing", ongoing);
        }

        /// The bay's language, e.g. "FI".
        public static string GetLanguage(IPCMNavigatorStructureObject nso)
        {
            return (string)nso.Dso.GetPropertyValue("Language");
        }

        /// The bay's standard, e.g. "ANSI" or "IEC".
        public static string GetStandard(IPCMNavigatorStructureObject nso)
        {
            return (string)nso.Dso.GetPropertyValue("Standard");
        }
    }
}
