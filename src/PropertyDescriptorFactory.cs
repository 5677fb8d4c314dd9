/*
 * Maps IED type names to descriptors; one PropertyDescriptorsREM615A, created once with the class,
 * is registered under PropertyDescriptors.IedType.
 */
using System.Collections.Generic;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
    public static class PropertyDescriptorFactory
    {
        static readonly Dictionary<string, IPropertyDescriptor> descriptors = new Dictionary<string, IPropertyDescriptor>
        {
            { PropertyDescriptors.IedType, new PropertyDescriptorsREM615A() }
        };

        /// Throws KeyNotFoundException for an IED type without a descriptor.
        public static IPropertyDescriptor GetPropertyDescriptor(string iedType)
        {
            // Each call for a given key returns that same instance.
            return descriptors[iedType];
        }
    }
}
