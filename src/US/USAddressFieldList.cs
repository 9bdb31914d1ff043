using System;
using Norvatro.MailRoomToolKit.Implementation;

namespace Norvatro.MailRoomToolKit.US
{
	/// <summary>
	/// Field list of US address records: values of USFields.CASS, USFields.Move and
	/// USFields.Presort.
	/// </summary>
	public sealed class USAddressFieldList : AddressFieldList
	{
		/// <summary>
		/// The enums an entry of text is looked up in, in this order.
		/// </summary>
		private static readonly Type[] FieldTypes =
			{ typeof(USFields.CASS), typeof(USFields.Move), typeof(USFields.Presort) };

		public USAddressFieldList():base()
		{
		}

		/// <summary>
		/// Builds the list from the text that Load reads.
		/// </summary>
		public USAddressFieldList(string fieldListNumbers):base(fieldListNumbers)
		{
		}

		internal override void ValidateObjectType(object toValidate)
		{
			if (!(toValidate is USFields.CASS || toValidate is USFields.Move || toValidate is USFields.Presort))
			{
				throw new ArgumentException("Only USFields values can be used with the USAddressFieldList");
			}
		}

		/// <summary>
		/// The engine's field-list settings are comma separated.
		/// </summary>
		internal override char GetFieldDelimiter()
		{
			return ',';
		}

		/// <summary>
		/// Reads comma-separated field codes, as ToStringForCOM writes them, or field names, as
		/// ToString and the wrappers' GetProperty give them. Each entry is added as the value of the
		/// first enum that defines it; an entry that none defines throws ArgumentException.
		/// </summary>
		public override void Load(string fieldListNumbers)
		{
			foreach (string entry in fieldListNumbers.Split(new char[] {','},
				StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
			{
				int code;
				bool isCode = int.TryParse(entry, out code);
				object field = null;
				foreach (Type fieldType in FieldTypes)
				{
					if (isCode ? Enum.IsDefined(fieldType, code) : Enum.IsDefined(fieldType, entry))
					{
						field = isCode ? Enum.ToObject(fieldType, code) : Enum.Parse(fieldType, entry);
						break;
					}
				}
				if (field == null)
				{
					throw new ArgumentException("Unknown field '" + entry + "'", "fieldListNumbers");
				}
				Add(field);
			}
		}

		public override object Clone()
		{
			USAddressFieldList clonedObject = new USAddressFieldList();
			clonedObject.m_fieldList.AddRange(m_fieldList);
			return clonedObject;
		}
	}
}
