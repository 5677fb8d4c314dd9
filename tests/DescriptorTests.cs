/*
 * Checks that the loader and the factory hand out one shared REM615A descriptor with matching
 * defaults, and that the factory throws for an IED type it has no entry for.
 */
using System.Collections.Generic;
using DRAVEVIO.PCM.ObjectTypes.FI;
using DRAVEVIO.PCM.ObjectTypes.FI.Tiger;
using Xunit;

public class DescriptorTests
{
    [Fact]
    public void LoaderAndPropertyDescriptorsGiveTheREM615ADefaults()
    {
        Assert.IsType<PropertyDescriptorsREM615A>(ProductPropertyDescriptorLoader.GetPropertyDescriptor());
        // Same passes only if the loader returns the factory's cached instance rather than a new
        // one.
        Assert.Same(PropertyDescriptorFactory.GetPropertyDescriptor(PropertyDescriptors.IedType), ProductPropertyDescriptorLoader.GetPropertyDescriptor());
        Assert.Equal(PropertyDescriptors.DefaultRevision.ToString(), ProductPropertyDescriptorLoader.DefaultRevision());
        Assert.Equal(PropertyDescriptorsREM615A.Type.REM615, PropertyDescriptors.DefaultType);
    }

    [Fact]
    public void FactoryThrowsForAnUnknownIedType()
    {
        Assert.Throws<KeyNotFoundException>(() => PropertyDescriptorFactory.GetPropertyDescriptor("REF615"));
    }
}
