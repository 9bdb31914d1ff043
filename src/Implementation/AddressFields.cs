using System;
using System.Collections;
using Norvatro.MailRoomToolKit.Implementation;

namespace Norvatro.MailRoomToolKit.Implementation
{
    /// <summary>
	/// Collection of all fields parsed for a specific address.
	/// </summary>
	public abstract class AddressFields : ICloneable, ICollection
	{
		/// <summary>
		/// Fields this address accepts; the constructor keeps the given list object rather than
		/// copying it.
		/// </summary>
		private AddressFieldList _validFields;
		/// <summary>
		/// Subclasses throw for keys that are not valid field IDs; Set, Get and the indexer call it
		/// before touching the table.
		/// </summary>
		protected abstract void ValidateFieldID(object idField);

		public abstract object Clone(); 

		#region protected Members
		/// <summary>
		/// Hashtable used to actually store field values
		/// </summary>
		protected Hashtable m_fieldsForAddress = new Hashtable();
		#endregion

		#region Public members
		private AddressFields():base()
		{
		}
		internal AddressFields(AddressFieldList validFields):base()
		{
			_validFields = validFields;
		}
		public AddressFieldList FieldList
		{
			get
			{
				return _validFields;
			}
		}
		/// <summary>
		/// Determines whether a specific FIELD_LIST is contained in
		/// the AddressFields collection
		/// </summary>
		/// <param name = "fieldID">
		/// Valid DQTCOM.FIELD_LIST value
		/// </param>
		/// <returns>
		/// boolean value
		/// </returns>
		public bool Contains(object fieldID)
		{
			// Answers from the allowed field list, not from the stored values, so it can be true
			// for a field that has never been set.
			return _validFields.Contains(fieldID); 
			//throws an argument Exception if the field isn't valid.
		}

		/// <summary>
		/// Sets the value of a specific address field.
		/// </summary>
		/// <param name = "idField">
		/// Valid DQTCOM.FIELD_LIST value
		/// </param>
		/// <param name = "toAdd">
		/// Value to be associated in the AddressField collection.
		/// </param>
		private void Set(object idField, MRTKField toAdd)
		{
			ValidateFieldID(idField); 
			m_fieldsForAddress[idField] = toAdd; 
		}

		/// <summary>
		/// Sets the value of a specific address field.
		/// </summary>
		/// <param name = "idField">
		/// Valid address FIELD_LIST value
		/// </param>
		/// <param name = "toAdd">
		/// Value to be associated in the AddressField collection.
		/// </param>
		public void Set(object idField, object toAdd)
		{
			Set(idField, (MRTKField)toAdd.ToString()); 
		}

		/// <summary>
		/// Returns a string representation of the field value.
		/// Returns "" for empty field values.
		/// </summary>
		/// <param name = "fieldID">
		/// Valid address FIELD_LIST value
		/// </param>
		/// <returns>
		/// Contents of the FIELD_LIST enum as a string.
		/// </returns>
		public string Get(object fieldID)
		{ 
			ValidateFieldID(fieldID);

			MRTKField retValue = m_fieldsForAddress[fieldID] as MRTKField;
			if (retValue != null)
			{
				return retValue; 
			}
			return "";
		}

		#region IDictionary implementation
		public MRTKField this[object fieldID]
		{
			get
			{
				ValidateFieldID(fieldID);
				return Get(fieldID);
			}
			set
			{
				ValidateFieldID(fieldID);
				Set(fieldID, value);
			}
		}

		#endregion

		#region IEnumerable implementation
		/// <summary>
		/// Enumerates DictionaryEntry pairs of field ID and MRTKField, not the fields of FieldList.
		/// </summary>
		public IEnumerator GetEnumerator()
		{ 
			return m_fieldsForAddress.GetEnumerator(); 
		} 
		#endregion

		#region ICollection implementation
		/// <summary>
		/// Copies the DictionaryEntry pairs that the enumerator yields.
		/// </summary>
		public void CopyTo(Array array, int index)
		{
			m_fieldsForAddress.CopyTo(array, index); 
		}

		public void CopyTo(DictionaryEntry[] array, int index)
		{ 
			m_fieldsForAddress.CopyTo(array, index); 
		}

		public int Count
		{ 
			get { return m_fieldsForAddress.Count; } 
		}

		public bool IsSynchronized
		{ 
			get { return m_fieldsForAddress.IsSynchronized; } 
		}

		public object SyncRoot
		{ 
			get { return m_fieldsForAddress.SyncRoot; } 
		} 
		#endregion

		#region IDictionaryImplementation
		public ICollection Keys
		{ 
			get { return m_fieldsForAddress.Keys; } 
		}
		public ICollection Values
		{ 
			get { return m_fieldsForAddress.Values; } 
		} 
		#endregion
		#endregion
	}
} 
