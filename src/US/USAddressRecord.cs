using System;
using System.Text;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US
{    
    /// <summary>
    /// USAddressRecord is an ICloneable type that contains USAddressFields as MRTKField Types.
    /// You can use Fields properties to Read or Write any USAddressField.
    /// </summary>    
    public sealed class USAddressRecord:ICloneable 
    {    
        /// <summary>
        /// ASCII unit separator, used between fields in the string exchanged with the COM engine;
        /// USAddressRecordBlock.Load splits on the same character.
        /// </summary>
        internal const char FieldDelimiter = (char)31;        
        private USAddressFields _fields;
        private USAddressFieldList _validFields;

        /// <summary>
        /// Constructs a new address record based upon the collection 
        /// of fields you pass, unless you pass null which will throw a USException. 
        /// This constructor requires the end user understand how to properly use 
        /// the APIs, but is provided for very speedy data access.
        /// </summary>
        /// <param name="recordFields">The fields that should be accessible using this address record.
        /// The CASSPresort.VIEW class provides an example of a valid field list.</param>
        public USAddressRecord(USAddressFieldList recordFields)
        {
            //
            // Caller's obligations
            //
            if(recordFields == null)
                throw new USException(new ArgumentNullException("recordFields"));

            // The list is cloned so that later changes the caller makes to recordFields do not
            // change which fields this record exposes.
            _validFields = (USAddressFieldList)recordFields.Clone();
            _fields = new USAddressFields(_validFields);
        }

        /// <summary>
        /// Defines the USAddressFields that this address contains. Index through the object using
        /// the USAddressField object type as the indexer which will return the string version of
        /// the field as an MRTKField which can be converted back to a string implicitly.
        /// No validation is completed by the API for performance reasons, so the API consumer is 
        /// expected to know what type each field is subsequently used as for and use it correctly.
        /// </summary>
        public USAddressFields Fields
        {
            get{return _fields;}
        }	

        /// <summary>
        /// Clears the field list itself, not just the values, so afterwards ToString returns an
        /// empty string until fields are set again.
        /// </summary>
        public void Reset()
        {
            this._fields.FieldList.Clear();
        }

        internal string ToString(char fieldDelimiter)
        {
            // Without this guard the trailing-delimiter trim below would set Length to -1 on an
            // empty builder and throw.
            if(this.Fields.FieldList.Count == 0)
                return String.Empty;
                
            StringBuilder toBuild = new StringBuilder();

			// Fields are written in field-list order, each followed by the delimiter. For values
			// "A", "B", "C" this builds "A,B,C," and the trim turns it into "A,B,C".
			foreach(object builtinField in this.Fields.FieldList)
			{
                toBuild.Append((string)_fields[builtinField]);
				toBuild.Append(fieldDelimiter);
			}
									
			//back up an extra character so as not to add a trailing delimiter
			toBuild.Length = toBuild.Length - 1;
			
            return toBuild.ToString();		
        }

        public override string ToString()
        {
            // Readable form only; the COM exchange uses FieldDelimiter instead.
            return ToString(',');
        }
        
        /// <summary>
        /// Copies this object, to another with the same class type,
        /// but without copying the references. 
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            //
            // Create a new USAddressRecordObject with the same underlying FieldList
            //
            USAddressRecord clonedObject = new USAddressRecord(this._fields.FieldList as USAddressFieldList);
            
            //
            // But make a new cloned instance of the underlying collection.
            //
            clonedObject._fields = this._fields.Clone() as USAddressFields;
            // The record and the original share the field list passed to the constructor, which is
            // copied again there, but the cloned value collection replaces the one that
            // constructor built.
            return clonedObject;
        }         
    }    
}
