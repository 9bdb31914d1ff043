/*
 * Wraps a COM name component: the wrapper stores nothing but the COM reference, and every method
 * and property is a live call into the component, with failures rethrown as the exception
 * USException.InterpretException returns. Inputs such as NameLine and option flags are set as
 * properties, ParseName or StandardizeName act on them, and the results are read back through the
 * same properties. Parsed results and the counters MaxParsedNames and CountParsedNames live in the
 * component, as does any position NextParsedName moves through.
 */
using System;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US.Interfaces
{

	public sealed class NAMEAssembly  
	{

		/// <summary>
		/// Assigned only by the constructor, which throws rather than leave it null.
		/// </summary>
		private Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSName m_Impl;

        public NAMEAssembly()
        {
            try
            {
                System.Guid name_guid = new Guid("780E14B3-1FAC-439d-BB88-2F20F48B9777");
                // Failures to resolve the class ID or cast to IMRTKUSName are caught and
                // translated, so no unusable wrapper is returned.
                m_Impl = (Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSName)Activator.CreateInstance(Util.GetTypeFromCLSID(name_guid));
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
		

		public void ParseName()
		{
			try
			{
				// Works on values already set on the component, so input properties need setting
				// first; outputs appear in the name properties afterwards.
				m_Impl.ParseName();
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

		public void StandardizeName()
		{
			try
			{
				m_Impl.StandardizeName();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		}

		public void Clear()
		{
			try
			{
				// Resets the component's name state; nothing is cached in this class, so no local
				// reset is needed.
				m_Impl.Clear();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public void NextParsedName()
		{
			try
			{
				// Advances within results the component holds; CountParsedNames reports how many
				// exist.
				m_Impl.NextParsedName();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}



		/// <summary>
		/// Reads and writes go straight to the component on every access, so a value read back
		/// reflects the component's state, not what was last assigned here.
		/// </summary>
		public string NameLine
		{
			get
			{
				try
				{
					return m_Impl.NameLine;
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
					m_Impl.NameLine = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}


		public string Salutation
		{
			get
			{
				try
				{
					return m_Impl.Salutation;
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
					m_Impl.Salutation = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}



		public string FirstName
		{
			get
			{
				try
				{
					return m_Impl.FirstName;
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
					m_Impl.FirstName = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}

		public string MiddleName
		{
			get
			{
				try
				{
					return m_Impl.MiddleName;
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
					m_Impl.MiddleName = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}

	
		public string LastName
		{
			get
			{
				try
				{
					return m_Impl.LastName;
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
					m_Impl.LastName = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}

		
		public string Suffix
		{
			get
			{
				try
				{
					return m_Impl.Suffix;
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
					m_Impl.Suffix = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}

		/// <summary>
		/// A flag stored by the component and applied by its own processing; this wrapper does not
		/// alter strings itself.
		/// </summary>
		public bool Capitalize
		{
			get
			{
				try
				{
					return m_Impl.Capitalize;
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
					m_Impl.Capitalize = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}

		public string Company
		{
			get
			{
				try
				{
					return m_Impl.Company;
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
					m_Impl.Company = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}


		/// <summary>
		/// Read-only; its content is whatever the component left after its last processing call.
		/// </summary>
		public string Unparsed
		{
			get
			{
				try
				{
					return m_Impl.Unparsed;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}

		}


		/// <summary>
		/// Read-only integer taken straight from the component; this class does not interpret its
		/// values.
		/// </summary>
		public int ErrorCode
		{
			get
			{
				try
				{
					return m_Impl.ErrorCode;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		
		}

		/// <summary>
		/// Forwarded as-is, with no range check in this wrapper.
		/// </summary>
		public int NameWeighting
		{
			get
			{
				try
				{
					return m_Impl.NameWeighting;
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
					m_Impl.NameWeighting = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}


		/// <summary>
		/// Forwarded without validation; limits, if any, are enforced by the component.
		/// </summary>
		public int MaxParsedNames
		{
			get
			{
				try
				{
					return m_Impl.MaxParsedNames;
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
					m_Impl.MaxParsedNames = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}

		/// <summary>
		/// Read-only count maintained by the component.
		/// </summary>
		public int CountParsedNames
		{
			get
			{
				try
				{
					return m_Impl.CountParsedNames;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}

		public bool AssumeLastNameFirst
		{
			get
			{
				try
				{
					return m_Impl.AssumeLastNameFirst;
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
					m_Impl.AssumeLastNameFirst = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}
			}
		}




	}

}
