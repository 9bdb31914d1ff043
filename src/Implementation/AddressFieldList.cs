using System;
using System.Text;
using System.Collections;
using Norvatro.MailRoomToolKit.Implementation;
namespace Norvatro.MailRoomToolKit.Implementation
{
	/// <summary>
	/// Address Profile Field Collection object,which can be 
	/// modified for select available fields or remove unavailable ones.
	/// </summary>
	public abstract class AddressFieldList : System.Collections.IList, System.ICloneable
	{
		/// <summary>
		/// Subclasses throw ArgumentException here for any value that is not one of their field
		/// enum values; every add, lookup and remove goes through it first.
		/// </summary>
		internal abstract void ValidateObjectType(object toValidate);
		/// <summary>
		/// Separator placed between the integer field codes in ToStringForCOM output.
		/// </summary>
		internal abstract char GetFieldDelimiter();

		public abstract void Load(string fieldListNumbers);
		public abstract object Clone(); 

		#region Protected members
		/// <summary>
		/// Holds the list
		/// </summary>
		protected ArrayList m_fieldList = new ArrayList(); 
		#endregion
		#region Public members
		public AddressFieldList():base()
		{
		}

		/// <summary>
		/// Calls the abstract Load from the base constructor, so an override runs before the
		/// subclass constructor body and cannot rely on fields that body sets.
		/// </summary>
		public AddressFieldList(string fieldListNumbers):this()
		{
			Load(fieldListNumbers); 
		} 

		/// <summary>
		/// Add a range of possible DQTCOMLib.DQT_FIELD_LIST enum values to the field list.
		/// </summary>
		/// <exception cref = "System.ArgumentException">
		/// If one of the items in the srcList is not a valid FIELD_LIST, an ArgumentException
		/// will be thrown.
		/// </exception>
		/// <param name="srcList">
		/// An enumerable collection of valid address FIELD_LIST values.
		/// </param>
		public void AddRange(IEnumerable srcList)
		{
			if (srcList == null)
			{
				throw new ArgumentNullException("srcList"); 
			} 

			foreach (object obj in srcList)
			{ 
				Add(obj); 
			} 
		}
		#region System.Collections.IList implementation
		public void Clear()
		{ 
			m_fieldList.Clear(); 
		}

		/// <summary>
		/// ForCom writes each field as its integer code followed by the subclass delimiter;
		/// otherwise it writes enum names separated by commas. Two fields with codes 15 and 16 and
		/// delimiter '|' give "15|16".
		/// </summary>
		private string ToStringImp(bool ForCom)
		{
			// Empty list returns early because the trailing-delimiter trim below would otherwise
			// set a negative length.
			if (m_fieldList.Count == 0)
			{ 
				return string.Empty;
			} 

			StringBuilder buffer= new StringBuilder();
			foreach (object obj in m_fieldList)
			{
				if (ForCom)
				{
					// Unboxing cast, so stored items must be boxed int-based enums or ints, or
					// this throws InvalidCastException.
					buffer.Append(((int)obj).ToString());
					buffer.Append( GetFieldDelimiter());
				}
				else
				{
					buffer.Append(obj.ToString());
					buffer.Append( ',');
				}
			} 
			buffer.Length -= 1;		//remove the trailing delimiter
			return buffer.ToString(); 
		}

		internal string ToStringForCOM()
		{
			return ToStringImp(true); 
		} 

		public override string ToString()
		{
			return ToStringImp(false); 
		}

		/// <summary>
		/// Duplicates are not stored twice; adding an existing field returns its current index
		/// instead of appending.
		/// </summary>
		public int Add(object value)
		{
			ValidateObjectType(value);
			if (!Contains(value))
			{
				return m_fieldList.Add(value);
			}
			return m_fieldList.IndexOf(value);
		}

		public bool Contains(object value)
		{
			ValidateObjectType(value); 
			return m_fieldList.Contains(value); 
		}

		public int IndexOf(object value)
		{
			ValidateObjectType(value); 
			return m_fieldList.IndexOf(value); 
		}

		/// <summary>
		/// Insert and the indexer setter do not check for duplicates, unlike Add.
		/// </summary>
		public void Insert(int index, object value)
		{
			ValidateObjectType(value); 
			m_fieldList.Insert(index, value); 
		}

		public bool IsFixedSize
		{ 
			get { return m_fieldList.IsFixedSize; } 
		}

		public bool IsReadOnly
		{ 
			get { return m_fieldList.IsReadOnly; } 
		}

		public void Remove(object value)
		{
			ValidateObjectType(value); 
			m_fieldList.Remove(value); 
		}

		/// <summary>
		/// Unlike the other members, no type validation is done because only an index is taken.
		/// </summary>
		public void RemoveAt(int index)
		{ 
			m_fieldList.RemoveAt(index); 
		}

		public object this[int index]
		{
			get
			{ 
				return m_fieldList[index]; 
			}
			set 
			{
				ValidateObjectType(value); 
				m_fieldList[index] = value; 
			} 
		}
		#endregion

		#region System.Collections.ICollection implementation
		public void CopyTo(Array array, int index)
		{
			m_fieldList.CopyTo(array, index); 
		}

		public int Count
		{ 
			get { return m_fieldList.Count; } 
		}

		public bool IsSynchronized
		{ 
			get { return m_fieldList.IsSynchronized; } 
		}

		public object SyncRoot
		{ 
			get { return m_fieldList.SyncRoot; } 
		}
		#endregion

		#region System.Collections.IEnumerable implementation
		public IEnumerator GetEnumerator()
		{ 
			return m_fieldList.GetEnumerator(); 
		}
		#endregion
		#endregion
	}
}
