using System;
using DRAVEVIO.PCM.ObjectTypes.FI.Tiger;

namespace DRAVEVIO.PCM.ObjectTypes.FI
{
	public class ProductPropertyDescriptorLoader
	{
		/// The value in the first column of the "PIS Devices.Categories.<category>" file.
		public const string Name = "REM615A";

		/// The IED Type of the product as seen in PCM600 (e.g. "REM615-B15"). Should be identical to column 3 in the "Pis Devices.Categories.<category>" file.
		public const string IedType = "REM615";

		/// <summary>
		/// Returns the PropertyDescriptor
		/// </summary>
		public static IPropertyDescriptor GetPropertyDescriptor()
		{
			// Lookup is keyed by IedType, so changing that constant changes which descriptor is
			// returned.
			return PropertyDescriptorFactory.GetPropertyDescriptor(IedType);
		}

		public static string DefaultRevision()
		{
			// Fetches the descriptor anew on each call; nothing is cached here.
			return GetPropertyDescriptor().GetDefaultRevision().ToString();
		}
	}
}
