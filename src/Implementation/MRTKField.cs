/*
 * Wraps one value, taken implicitly from a string or an Int32, and converts implicitly back to
 * string through the wrapped value's ToString, so assigning 42 and then reading it as a string
 * gives "42".
 */
using System;

using Norvatro.MailRoomToolKit.Implementation;

namespace Norvatro.MailRoomToolKit.Implementation
{
    public class MRTKField
    {
        private object _fieldValue;
        private object FieldValue
        {
            get { return _fieldValue; }
            set { _fieldValue = value; }
        }

        public override string ToString()
        {
            return FieldValue.ToString();
        }
        public static implicit operator string(MRTKField srcFld)
        {
            // A null field is rejected with ArgumentNullException rather than converted to a null
            // string.
            if (srcFld == null)
                throw new ArgumentNullException("srcFld");


            return srcFld.ToString();
        }
        public static implicit operator MRTKField(string rawValue)
        {
            MRTKField fieldToAdd = new MRTKField();
            fieldToAdd.FieldValue = rawValue;
            return fieldToAdd;
        }
        public static implicit operator MRTKField(Int32 rawValue)
        {
            MRTKField fieldToAdd = new MRTKField();
            fieldToAdd.FieldValue = rawValue;
            return fieldToAdd;
        }
    }
}
