namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
    public class PropertyDescriptorsREM615A : IPropertyDescriptor
    {
        public enum Type { REM615 }

        /// The revisions of the connectivity package; the last is the default.
        public enum Revision { V1_0, V2_0 }

        public object GetDefaultType()
        {
            return Type.REM615;
        }

        public object GetDefaultRevision()
        {
            return Revision.V2_0;
        }
    }
}
