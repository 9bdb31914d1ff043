/*
 * Wraps a COM phone-number component whose state lives entirely in that component. Callers set
 * Number or its parts, call ParsePhone or FormatPhone, and read the results back through the same
 * properties. Each call is forwarded directly, and any failure is rethrown as the exception
 * USException.InterpretException returns.
 */
using System;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US.Interfaces
{


	public sealed class PHONEAssembly  
	{

		/// <summary>
		/// Assigned only by the constructor, which throws rather than leave it null.
		/// </summary>
		private Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSPhone m_Impl;


		public PHONEAssembly()
        {
            try
            {
                System.Guid phone_guid = new Guid("FB2D180B-46CE-46df-9ABB-1AA3A918CA90");
                // Resolving the class ID or casting to IMRTKUSPhone can fail; both are caught and
                // translated, so no unusable object is returned.
                m_Impl = (Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSPhone)Activator.CreateInstance(Util.GetTypeFromCLSID(phone_guid));
            }
            catch(Exception e)
            {
				throw USException.InterpretException(e);
            }
        }

		public void PrepareTask()
		{
			try
			{
				m_Impl.PrepareTask();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);

			}
		}

		public void ClearPhone()
		{
			try
			{
				// Resets the component's phone state; this wrapper caches nothing to clear.
				m_Impl.ClearPhone();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);

			}

		}

		public void EndTask()
		{
			try
			{
				m_Impl.EndTask();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);

			}

		}

		public void ParsePhone()
		{
			try
			{
				// Works on the values already set in the component; parsed parts are read
				// afterwards from AreaCode, Prefix, LineNumber and Extension.
				m_Impl.ParsePhone();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);

			}

		}

		public void FormatPhone()
		{
			try
			{
				// Uses the component's current Format value, so set Format before calling this.
				m_Impl.FormatPhone();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);

			}

		}

		/// <summary>
		/// Integer forwarded to the component unchanged; its accepted values are not checked here.
		/// </summary>
		public int Format
		{
			get
			{
				try
				{
					return m_Impl.Format;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
			set
			{
				try
				{
					m_Impl.Format = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
		}


		public string Number
		{
			get
			{
				try
				{
					// Every get and set is a live call, so reads reflect the component's current
					// state after the last parse or format.
					return m_Impl.Number;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
			set
			{
				try
				{
					m_Impl.Number = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
		}

		
		public string AreaCode
		{
			get
			{
				try
				{
					return m_Impl.AreaCode;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
			set
			{
				try
				{
					m_Impl.AreaCode = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
		}

		public string Prefix
		{
			get
			{
				try
				{
					return m_Impl.Prefix;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
			set
			{
				try
				{
					m_Impl.Prefix = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
		}



		public string LineNumber
		{
			get
			{
				try
				{
					return m_Impl.LineNumber;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
			set
			{
				try
				{
					m_Impl.LineNumber = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
		}

		public string Extension
		{
			get
			{
				try
				{
					return m_Impl.Extension;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
			set
			{
				try
				{
					m_Impl.Extension = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}

			}
		}


		public int ErrorCode
		{
			get
			{
				try
				{
					// Read-only integer taken straight from the component; this wrapper does not
					// interpret it.
					return m_Impl.ErrorCode;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);

				}


			}
		}

	}
}
