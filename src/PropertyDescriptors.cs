/*
 * Exposes default type and revision values as static properties, backed by one shared instance
 * built in the static constructor, with the base class's results cast to its nested types.
 */
using DRAVEVIO.PCM.ObjectTypes.FI.Tiger;

namespace DRAVEVIO.PCM.ObjectTypes.FI
{
    public class PropertyDescriptors: PropertyDescriptorsREM615A
    {
        public const string Name = "REM615A";
        public const string IedType = "REM615";
        static string buildTest;
        static PropertyDescriptors _desc ;

        /// <summary>
        /// Runs once before any static member is used, so _desc is set before either getter calls
        /// into it.
        /// </summary>
        static PropertyDescriptors()
        {
            _desc = new PropertyDescriptors();
            buildTest = Dyn_TigerObject.REM615AName;
        }

        

        public static PropertyDescriptorsREM615A.Type DefaultType
        {
            get { return (PropertyDescriptorsREM615A.Type)_desc.GetDefaultType(); }
        }
 
        public static PropertyDescriptorsREM615A.Revision DefaultRevision
        {
            get { return (PropertyDescriptorsREM615A.Revision)_desc.GetDefaultRevision(); }
        }
    }
}
