namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
    /// The descriptor of an IED type's connectivity package.
    public interface IPropertyDescriptor
    {
        object GetDefaultRevision();
    }

    /// Marks an object type that hands out property descriptors.
    public interface IPropertyDescriptorBroker
    {
    }
}
