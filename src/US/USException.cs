using System;
using Norvatro.MailRoomToolKit.Implementation;
using System.Runtime.Serialization;

namespace Norvatro.MailRoomToolKit.US
{
	/// <summary>
	/// Exception type that is thrown by the mailroom-ops® .NET classes.
	/// </summary>
	[Serializable]
	public sealed class USException:MailRoomToolKitException
	{
        /// <summary>
        /// Constructs a new exception.
        /// </summary>
        public USException()
        {
        }
        /// <summary>
        /// Constructs a new exception with a specific message.
        /// </summary>
        /// <param name="message">The message for the exception</param>
        public USException(string message):base(message)
        {
        }
        /// <summary>
        /// Constructs a new exception with a specific message and inner exception.
        /// </summary>
        /// <param name="message">The message for the exception</param>
        /// <param name="innerException">The inner exception that occured</param>
        public USException(string message, Exception innerException):base(message, 
            innerException)
        {
        }

        /// <summary>
        /// The runtime calls this constructor when deserializing; without it the [Serializable]
        /// type could not be read back.
        /// </summary>
        private USException(SerializationInfo info, StreamingContext context):base(info, 
            context)
        {
        }

        /// <summary>
        /// Constructs a new exception wrapping an inner exception.
        /// </summary>
        /// <param name="innerException">The inner exception that occured</param>
        public USException(Exception innerException):base(innerException)
        {
        }

        /// <summary>
        /// Constructs a new exception with a specific message and result code.
        /// </summary>
        /// <param name="message">The message for the exception</param>
        /// <param name="code">The result code for the exception</param>
        public USException(string message, int code):base(message, code)
        {
        }

        /// <summary>
        /// Sets the object data for the exception.
        /// </summary>
        /// <param name="info">The serialization info object</param>
        /// <param name="context">The streaming context object</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// COM failures keep their HRESULT as the result code; any other exception is wrapped with
        /// the default code.
        /// </summary>
        internal static USException InterpretException(Exception exception)
        {
            System.Runtime.InteropServices.COMException comEx = 
                    exception as System.Runtime.InteropServices.COMException;

            if(comEx != null)
                return new USException(comEx.Message, comEx.ErrorCode);
            
            return new USException(exception);
        }

        /// <summary>
        /// Converts the result code back to the character string so all users get the same
        /// error messages.
        /// </summary>
        /// <param name="resultCode">The result code to convert to a string</param>
        /// <returns></returns>
        protected override string ResultCodeToString(int resultCode)
        {
            // An int not defined in USResultCode formats as its number, and negative HRESULTs
            // start with '-'. Those are shown as hex instead; for example -2147220479 becomes
            // "0x80040401".
            if(((USResultCode)resultCode).ToString().IndexOf('-') == 0)
                return String.Format("0x{0:x}" , resultCode);

			return String.Format("{0}" , (USResultCode)resultCode);
        }

        /// <summary>
        /// Returns a valid default result code which will be assigned whenever an unknown
        /// exception is thrown by the API. This will case the proper message to be parsed through
        /// the Exception/ResultCode table.
        /// </summary>
        /// <returns></returns>
        protected override int GetDefaultResultCode()
        {
            return (int)USResultCode.E_MRTK_GENERAL_FAIL;
        }
	}
}
