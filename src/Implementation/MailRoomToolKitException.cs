/*
 * Base exception that carries an integer result code and the class and method names of whatever
 * called a method named InterpretException, found by walking the call stack during construction.
 * Every constructor except the serialization one funnels into one private constructor. That
 * constructor puts the default text in place of an empty message, drops an inner exception that is
 * itself of this type, and asks the derived class for a default code when the code is zero.
 * Derived classes supply the code-to-text mapping used by ToString. The three extra fields survive
 * serialization under their field names, written by GetObjectData and read back by the
 * serialization constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Text;

using Norvatro.MailRoomToolKit.Implementation;

namespace Norvatro.MailRoomToolKit.Implementation
{
    [Serializable()]
    public abstract class MailRoomToolKitException : ApplicationException
    {
        #region Private Members
        private const string DEFAULT_ERROR_STRING = "An Unexpected Error Has Occurred.";
        private const int DEFAULT_ERROR_CODE = 0;

        private int m_ResultCode;
        private string m_Class;
        private string m_Function;
        #endregion
        #region Protected Members
        /// <summary>
        /// Maps the specified resultCode to a string.
        /// </summary>
        /// <param name="resultCode">Error code to map</param>
        /// <returns>The string represetnting the error code.</returns>
        protected abstract string ResultCodeToString(int resultCode);

        /// <summary>
        /// Gets the value to represent the default error code if none if provided.
        /// </summary>
        /// <returns>Error code to use if none if provided.</returns>
        protected abstract int GetDefaultResultCode();
        #endregion

        #region Public Properties
        /// <summary>
        /// Returns the MailRoomToolKitResultCode for this exception.
        /// </summary>
        public virtual int MailRoomToolKitResultCode { get { return m_ResultCode; } }

        /// <summary>
        /// Returns the MailRoomToolKitErrorDescription for this exception.
        /// </summary>
        public virtual string MailRoomToolKitErrorDescription { get { return this.Message; } }

        /// <summary>
        /// Returns the AssemblyClassName where this exception occurred.
        /// </summary>
        public virtual string AssemblyClassName { get { return m_Class; } }

        /// <summary>
        /// Returns the MethodOrPropertyName where this exception occurred.
        /// </summary>
        public virtual string MethodOrPropertyName { get { return m_Function; } }
        #endregion

        #region Constructors
        protected MailRoomToolKitException()
            : this(DEFAULT_ERROR_STRING, DEFAULT_ERROR_CODE, null)
        { }

        protected MailRoomToolKitException(string message)
            : this(message, DEFAULT_ERROR_CODE, null)
        { }

        protected MailRoomToolKitException(string message, Exception innerException)
            : this(message, DEFAULT_ERROR_CODE, innerException)
        {
        }

        /// <summary>
        /// Reads the same keys that GetObjectData writes; renaming a key on only one side breaks
        /// deserialization.
        /// </summary>
        protected MailRoomToolKitException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_ResultCode = info.GetInt32("m_ResultCode");
            this.m_Class = info.GetString("m_Class");
            this.m_Function = info.GetString("m_Function");
        }

        private MailRoomToolKitException(string message, int code, Exception innerException)
            :
            base(
            (message.Length == 0 ? DEFAULT_ERROR_STRING : message), (innerException is MailRoomToolKitException) ? null : innerException
            )
        {
            // Walks the frames from the innermost outward, and the first frame named
            // InterpretException wins; the frame after it, its caller, supplies the class and
            // method names, and if no such frame exists both names stay null.
            StackTrace stackTrace = new StackTrace();
            StackFrame thisMethodFrame = null;
            for (int i = 0; i < stackTrace.FrameCount; i++)
            {
                if (stackTrace.GetFrame(i).GetMethod().Name == "InterpretException")
                {
                    thisMethodFrame = stackTrace.GetFrame(i + 1);
                    break;
                }
            }

            m_ResultCode = code;

            if (m_ResultCode == DEFAULT_ERROR_CODE)
            {
                // This calls the derived override before the derived constructor body has run, so
                // the override must not rely on fields that constructor sets.
                m_ResultCode = GetDefaultResultCode();
            }

            if (thisMethodFrame != null)
            {
                m_Class = thisMethodFrame.GetMethod().DeclaringType.Name;
                m_Function = thisMethodFrame.GetMethod().Name;
            }
        }

        /// <summary>
        /// Passing a code of 0 here behaves the same as giving no code at all.
        /// </summary>
        protected MailRoomToolKitException(string message, int code)
            : this(message, code, null)
        { }

        protected MailRoomToolKitException(Exception innerException)
            : this(DEFAULT_ERROR_STRING, DEFAULT_ERROR_CODE, innerException)
        {
        }
        #endregion
        
        /// <summary>
        /// Builds text such as "SomeType (codeText from Caller::Method): message ---&gt;
        /// (InnerType: innerMessage)", then a newline and the stack trace; the "from" part appears
        /// only when both names were found, and the inner part only when an inner exception was
        /// kept.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(this.GetType());
            builder.AppendFormat(" ({0}", ResultCodeToString(m_ResultCode));

            if (m_Class != null && m_Function != null)
            {
                builder.AppendFormat(" from {0}::{1}", m_Class, m_Function);
            }

            builder.Append("): ");
            builder.Append(this.Message);

            if (this.InnerException != null)
            {
                builder.Append(" ---> ");
                builder.AppendFormat("({0}: {1})", this.InnerException.GetType(), this.InnerException.Message);
            }

            builder.Append(Environment.NewLine);
            builder.Append(this.StackTrace);
            return builder.ToString();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // When info is null, the three fields are skipped but the base call still runs.
            if (info != null)
            {
                info.AddValue("m_ResultCode", m_ResultCode);
                info.AddValue("m_Class", m_Class);
                info.AddValue("m_Function", m_Function);
            }
            base.GetObjectData(info, context);
        }
    }  
}
