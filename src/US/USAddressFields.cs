using System;
using System.Collections;
using Norvatro.MailRoomToolKit.Implementation;

namespace Norvatro.MailRoomToolKit.US
{
	/// <summary>
	/// The field values of one USAddressRecord, keyed by the USFields values of its field list.
	/// </summary>
	public sealed class USAddressFields : AddressFields
	{
		internal USAddressFields(USAddressFieldList validFields):base(validFields)
		{
		}

		/// <summary>
		/// A key must be a value the field list can hold, or ArgumentException is thrown.
		/// </summary>
		protected override void ValidateFieldID(object idField)
		{
			FieldList.ValidateObjectType(idField);
		}

		/// <summary>
		/// Keeps the same field list and copies the stored values.
		/// </summary>
		public override object Clone()
		{
			USAddressFields clonedObject = new USAddressFields((USAddressFieldList)FieldList);
			clonedObject.m_fieldsForAddress = (Hashtable)m_fieldsForAddress.Clone();
			return clonedObject;
		}
	}
}
