/*
 * Keeps an ordered list of USAddressRecord objects behind the IList, ICollection and ICloneable
 * interfaces, and forwards each call to a private ArrayList. Object-typed members check the
 * argument's type before calling the typed overloads. The ToString variants turn the block into
 * delimited text, and Load turns such text back into records.
 */
using System;
using System.Text;
using System.Collections;

namespace Norvatro.MailRoomToolKit.US
{
	/// <summary>
	/// USAddressRecord is a essentially a list of USAddressRecord types managed as a collection
	/// by the API. Just treat this collection as an ArrayList or list of USAddressRecord types.
	/// </summary>	
	public sealed class USAddressRecordBlock:IList,ICloneable
	{
        private ArrayList _addressArray = new ArrayList();
		internal const char RecordDelimiter = (char)30;

		/// <summary>
		/// A null argument fails the is test too, so null is rejected with a USException just like
		/// a wrong type.
		/// </summary>
		private static void ValidateObjectType(object mustBeUSAddressRecord)
		{
			bool isValid = (mustBeUSAddressRecord is USAddressRecord);
            
			if(!isValid)
				throw new USException("Only USAddressRecord types can " + 
					"be used with the USAddressRecordBlock");
		}

		/// <summary>
		/// Gets the number of USAddressRecordBlock in the collection.
		/// </summary>
		public int Count
		{
			get{return _addressArray.Count;}
		}
		
		/// <summary>
		/// Gets or sets the USAddressRecordBlock at the specified index.
		/// </summary>
		public USAddressRecord this[int i] 
		{
			get{return _addressArray[i] as USAddressRecord;}
			set{_addressArray[i] = value; }
		}

		/// <summary>
		/// Adds the specified item to the end of the collection. The collection is resized
		/// to accommodate the new object. The total number of items in the collection 
		/// is returned as the index of the added item. 
		/// </summary>
		/// <param name="toAdd">The item to add to the end of this collection</param>
		/// <returns></returns>
		public int Add(USAddressRecord toAdd)
		{
			// ArrayList.Add returns the zero-based index where the record landed, so the first
			// record added yields 0, not the new count.
			return _addressArray.Add(toAdd);
		}

        /// <summary>
        /// Unlike USAddressRecord.ToString, a delimiter follows every record including the last.
        /// With the default delimiters, records a,b and c,d give a,b then a newline, then c,d then
        /// a newline. An empty block gives an empty string.
        /// </summary>
        internal string ToString(char fieldDelimiter, string recordDelimiter)
        {
			StringBuilder toBuild = new StringBuilder();

			foreach(USAddressRecord rec in _addressArray)
			{
				toBuild.Append(rec.ToString(fieldDelimiter));
				toBuild.Append(recordDelimiter);
			}
									
			
            return toBuild.ToString();		
        }

        internal string ToStringForCOM()
        {
            // Character 31 separates fields and character 30 ends each record, which are the same
            // characters Load splits on.
            return this.ToString(USAddressRecord.FieldDelimiter, RecordDelimiter.ToString());
        }

        public override string ToString()
        {
            return ToString(',', Environment.NewLine);
        }

        internal void Load(string records, USAddressFieldList fieldList)
        {
            // Clearing first makes loading replace the block's contents rather than append to
            // them.
            this.Clear();

            string[] addressRecords = records.Split(RecordDelimiter);

            foreach (string currentRecord in addressRecords)
            {
                // The trailing record delimiter leaves an empty final piece after Split, and this
                // skips it.
                if (currentRecord.Length == 0)
                    continue;

                // The constructor clones fieldList for each record and throws USException if
                // fieldList is null.
                USAddressRecord record = new USAddressRecord(fieldList);

                string[] fields = currentRecord.Split(USAddressRecord.FieldDelimiter);

                // Pieces are matched to fields by position, so the i-th piece goes to
                // fieldList[i]. The text must therefore use the same field order as fieldList.
                for (int i = 0; i < fields.Length; i++)
                    record.Fields[fieldList[i]] = fields[i];

                this.Add(record);
            }
        }
		
		#region IList Members

		/// <summary>
		/// Each object overload validates its argument and then delegates, so a wrong type raises
		/// USException before the list is touched.
		/// </summary>
		public int Add(object value)
		{
			ValidateObjectType(value);
			return this.Add(value as USAddressRecord);
		}

		public void Clear()
		{
			_addressArray.Clear();
		}

		public bool Contains(object value)
		{
			ValidateObjectType(value);
			return Contains(value as USAddressRecord);
		}

		public bool Contains(USAddressRecord value)
		{
			return _addressArray.Contains(value);
		}

		public int IndexOf(object value)
		{
			ValidateObjectType(value);

			return IndexOf(value as USAddressRecord);
		}

		public int IndexOf(USAddressRecord value)
		{
			return _addressArray.IndexOf(value);
		}

		public void Insert(int index, object value)
		{
			ValidateObjectType(value);

			Insert(index, value as USAddressRecord);
		}

		public void Insert(int index, USAddressRecord value)
		{
			_addressArray.Insert(index, value);
		}

		public bool IsFixedSize
		{
			get {return _addressArray.IsFixedSize;}
		}

		public bool IsReadOnly
		{
			get {return _addressArray.IsReadOnly;}
		}

		public void Remove(object value)
		{
			ValidateObjectType(value);

			Remove(value as USAddressRecord);
		}

		public void Remove(USAddressRecord value)
		{
			_addressArray.Remove(value);
		}

		public void RemoveAt(int index)
		{
			_addressArray.RemoveAt(index);
		}

		object IList.this[int index]
		{
			get{return _addressArray[index];}
			// Unlike the typed indexer, assigning through IList validates the value.
			set
			{
				ValidateObjectType(value); 
				_addressArray[index] = value;
			}
		}

		#endregion

		#region ICollection Members
		public void CopyTo(Array array, int index)
		{
			// The cast means any array that is not a USAddressRecord[] throws
			// InvalidCastException.
			_addressArray.CopyTo((USAddressRecord[])array,index);
		}

		public void CopyTo(USAddressRecord[] array, int index)
		{
			_addressArray.CopyTo(array,index);
		}

        public bool IsSynchronized
		{
			get {return _addressArray.IsSynchronized;}
		}

        public object SyncRoot
		{
			get {return _addressArray.SyncRoot;}
		}
		#endregion

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return _addressArray.GetEnumerator();
		}

		#endregion

		#region ICollection Members

		/// <summary>
		/// This explicit interface version passes the array without a cast, so callers going
		/// through ICollection may use an object[].
		/// </summary>
		void System.Collections.ICollection.CopyTo(
            System.Array array, int index)
		{
			_addressArray.CopyTo(array, index);
		}

		int System.Collections.ICollection.Count
		{
			get { return _addressArray.Count; }
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get { return _addressArray.IsSynchronized; }
		}

		object System.Collections.ICollection.SyncRoot
		{
			get { return _addressArray.SyncRoot; }
		}
		#endregion

		#region ICloneable Members
		public object Clone()
		{
			USAddressRecordBlock clonedObject = new USAddressRecordBlock();

            // ArrayList.Clone is shallow, so both blocks share the same record objects while
            // keeping separate lists.
            clonedObject._addressArray = (ArrayList)_addressArray.Clone();
	
			return clonedObject;
		}
		#endregion
	}
}
