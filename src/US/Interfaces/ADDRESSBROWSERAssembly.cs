using System;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US.Interfaces
{
	/// <summary>
	/// Interface to the ADDRESSBROWSER component assembly.
	/// This component should be used to parse, correct and standardize US addresses
	/// into the USPS approved format. This component can work for both real-time,
	/// and count-time verification of addresses. 
	/// 
	/// This component can check street addresses, apartments, business addresses.
	/// For count-time address verification the address must be 'certifiable' as accurate.
	/// Single line addresses like Post Office Boxes, Highway Contracts, Rural Routes
	/// will be rejected as un-certifiable and not count-time accurate, but will still
	/// work for real-time results.
	/// </summary>
	public sealed class ADDRESSBROWSERAssembly
	{
        /// <summary>
        /// The constructor either sets this or throws, so an existing instance always has an engine
        /// object.
        /// </summary>
        private IMRTKUSAddressBrowser m_Impl = null;

		/// <summary>
		/// Initializes the component or class module.
		/// </summary>
		public ADDRESSBROWSERAssembly()
		{
			try
			{
			    // The COM class with this CLSID must be registered on the machine, or
			    // CreateInstance fails.
			    Guid clsid = new Guid("3ADED885-434F-464f-8FD0-ABAC977A7BDB");

                // A failure here, such as a missing registration or a failed cast to
                // IMRTKUSAddressBrowser, is rethrown as USException, so callers only need to catch
                // that one type.
                m_Impl = (IMRTKUSAddressBrowser)Activator.CreateInstance(Util.GetTypeFromCLSID(clsid));												
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		/// <summary>
		/// This method must be called prior to using any of the address functions such as 
		/// Next address to reset the underlying query results, otherwise the results will 
		/// not be predictable and could generate an exception.
		/// </summary>
		/// <example>
		/// using System;
		/// using Norvatro.MailRoomToolKit;
		/// 
		/// namespace ExampleNamespace
		/// {
		///		public class ExampleClass
		///		{
		///			public static void Main(string[] args)
		///			{	
		///				ADDRESSBROWSERAssembly AddressBrowserObject = new ADDRESSBROWSERAssembly();
		///				
		///				AddressBrowserObject.PrepareTask();
		///
		///				AddressBrowserObject.AddressLine1 = "PO Box 100";
		///				AddressBrowserObject.City = "Springfield";
		///				AddressBrowserObject.State = "IL";
		///				AddressBrowserObject.Casing = 2;
		///				
		///				AddressBrowserObject.NextAddress();
		///				
		///				Console.WriteLine(AddressBrowserObject.AddressLine1 + "\n" +
		///									AddressBrowserObject.City + "\n" +
		///									AddressBrowserObject.State + "\n" +
		///									AddressBrowserObject.ZipCode);									
		///														
		///				AddressBrowserObject.EndTask();
		///			}
		///		}
		///	}
		/// </example>
		public void PrepareTask()
		{
			try
			{
				// Call PrepareTask before any query and EndTask after. Like every member of this
				// class, it turns any engine exception into USException and keeps the COM HRESULT
				// as the result code.
				m_Impl.PrepareTask();
			}
			catch(Exception e)
			{
                throw USException.InterpretException(e);
			}
		}
        /// <summary>
        /// This method resets or Ends the task initialized by PrepareTask
        /// </summary>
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

        /// <summary>
        /// Call this method to request that the next matching address be
        /// returned from the underlying query results dataset. This property should 
        /// be called within a looping construct to return all pertinent matched addresses
        /// by setting various query dataset through the various address properties
        /// </summary>
        public void NextAddress()
        {
            try
            {
                // Call this after setting the query properties; the getters then return the
                // current match. Use HaveMoreResults to end the loop.
                m_Impl.NextAddress();
            }
            catch(Exception e)
            {
                throw USException.InterpretException(e);
            }
        }

        /// <summary>
        /// Call this method to request that the number of matching addresses
        /// be returned from the underlying query results dataset. This property should 
        /// be called directly after PrepareTask
        /// </summary>
        public int SearchAddress()
        {
            try
            {
                // Returns the engine's count of matches for the current query.
                return m_Impl.SearchAddress();
            }
            catch(Exception e)
            {
                throw USException.InterpretException(e);
            }
        }

        /// <summary>
        /// Call this method to request that the initialized address components
        /// be cleared.
        /// </summary>
        public void ClearAddress()
        {
            try
            {
                m_Impl.ClearAddress();
            }
            catch(Exception e)
            {
                throw USException.InterpretException(e);
            }
        }

        /// <summary>
        /// Call this method to request that the next matching address be
        /// returned from the underlying query results dataset if AddressLine1 finds the same result.
		/// This property should 
        /// be called within a looping construct to return all pertinent matched addresses
        /// by setting various query dataset through the various address properties
        /// </summary>
        public void ParseAddress()
        {
            try
            {
                m_Impl.ParseAddress();
            }
            catch(Exception e)
            {
                throw USException.InterpretException(e);
            }
        }

        /// <summary>
        /// Gets/Sets the requested search logic for the address
        /// </summary>
        public int SearchLogic
        {
            // Write-only: there is no getter, so the current value cannot be read back through
            // this wrapper.
            set
            {
                try
                {
                    m_Impl.SearchLogic = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
            
		}
		
        /// <summary>
        /// Gets the search level for the address that is matched
        /// </summary>
        public int SearchLevel
        {
            get
            {
                try
                {
                    return m_Impl.SearchLevel;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
            
		}

        /// <summary>
        /// Gets/Sets the requested search casing for the address
        /// </summary>
        public int Casing
        {
            // Write-only, like SearchLogic.
            set
            {
                try
                {
                    m_Impl.Casing = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
            
		}

        /// <summary>
        /// Gets/Sets the Search Count value of the
		/// number of addresses returned from the underlying query results.
        /// </summary>
        public int SearchCount
        {
            get
            {
                try
                {
                    return m_Impl.SearchCount;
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
                    m_Impl.SearchCount = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}

        /// <summary>
        /// Gets/Sets the Business name field. Business name will be set if a business
		/// was found as a match in our 100,000+ business database. Otherwise will be empty.
        /// </summary>
        public string BusinessName
        {
            get
            {
                try
                {
                    return m_Impl.BusinessName;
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
                    m_Impl.BusinessName = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}
		
        /// <summary>
        /// Gets/Sets the Urbanization within the current address. Should be blank
		/// unless the address is well formed and found with a match code of AT.
        /// </summary>
        public string Urbanization
        {
            get
            {
                try
                {
                    return m_Impl.Urbanization;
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
                    m_Impl.Urbanization = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}
        
        /// <summary>
        /// Gets the AddressLine1 (usually where street details will be specified)
        /// </summary>
        public string AddressLine1
        {
            get
            {
                try
                {
                    return m_Impl.AddressLine1;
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
                    m_Impl.AddressLine1 = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
        }

        /// <summary>
        /// Gets the AddressLine2 (usually where rural route details will be specified)
        /// </summary>
        public string AddressLine2
        {
            get
            {
                try
                {
                    return m_Impl.AddressLine2;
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
                    m_Impl.AddressLine2 = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}
		
        /// <summary>
        /// Gets/Sets the City for the address
        /// </summary>
        public string City
        {
            get
            {
                try
                {
                    return m_Impl.City;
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
                    m_Impl.City = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
        }

        /// <summary>
        /// Retrieves the current city type
        /// </summary>
        public int CityType
        {
            get
            {
                try
                {
                    return m_Impl.CityType;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }            
		}
		
        /// <summary>
        /// Retrieves the eligibility of the instant return of all results of the city instead of each valid street.
        /// </summary>
        public bool CityECRAutoAvailable
        {
            get
            {
                try
                {
                    return m_Impl.CityECRAutoAvailable;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }            
		}

		/// <summary>
		/// Retrieves the current state for the address.
		/// </summary>
        public string State
        {
            get
            {
                try
                {
                    return m_Impl.State;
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
                    m_Impl.State = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}
		
        /// <summary>
        /// Retrieves the current zip for the address.
        /// </summary>
        public string ZipCode
        {
            get
            {
                try
                {
                    return m_Impl.ZipCode;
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
                    m_Impl.ZipCode = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}
		
		/// <summary>
		/// Retrieves the concatenated city/state/zip for a given address.
		/// </summary>
        public string CityStateZip
        {
            get
            {
                try
                {
                    return m_Impl.CityStateZip;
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
                    m_Impl.CityStateZip = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the low primary number for the address.
        /// </summary>
        public string PrimaryNumberLow
        {
            get
            {
                try
                {
                    return m_Impl.PrimaryNumberLow;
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
                    m_Impl.PrimaryNumberLow = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the high primary number for the address.
        /// </summary>
        public string PrimaryNumberHigh
        {
            get
            {
                try
                {
                    return m_Impl.PrimaryNumberHigh;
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
                    m_Impl.PrimaryNumberHigh = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
        }

		/// <summary>
		/// Retrieves the address order type.
		/// </summary>
        public string RecordType
        {
            get
            {
                try
                {
                    return m_Impl.RecordType;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }            
		}
		
        /// <summary>
        /// Retrieves the address primary number range type.
        /// </summary>
        public int PrimaryNumberRangeType
        {
            get
            {
                try
                {
                    return m_Impl.PrimaryNumberRangeType;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }            
		}

		/// <summary>
		/// Gets/Sets the predirection for the address.
		/// </summary>
        public string PreDirectional
        {
            get
            {
                try
                {
                    return m_Impl.PreDirectional;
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
                    m_Impl.PreDirectional = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}
		
		/// <summary>
		/// Gets/Sets the street for the address.
		/// </summary>
        public string Street
        {
            get
            {
                try
                {
                    return m_Impl.Street;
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
                    m_Impl.Street = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}
		
		/// <summary>
		/// Gets/Sets the postdirection for the address.
		/// </summary>
        public string PostDirectional
        {
            get
            {
                try
                {
                    return m_Impl.PostDirectional;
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
                    m_Impl.PostDirectional = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}
		
		/// <summary>
		/// Gets/Sets the suffix for the address.
		/// </summary>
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
		/// Gets/Sets the unit designator for the address.
		/// </summary>
        public string UnitDesignator
        {
            get
            {
                try
                {
                    return m_Impl.UnitDesignator;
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
                    m_Impl.UnitDesignator = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}

		/// <summary>
		/// Gets/Sets the low unit number for the address.
		/// </summary>
        public string UnitNumberLow
        {
            get
            {
                try
                {
                    return m_Impl.UnitNumberLow;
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
                    m_Impl.UnitNumberLow = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}

		/// <summary>
		/// Gets/Sets the high unit number for the address.
		/// </summary>
        public string UnitNumberHigh
        {
            get
            {
                try
                {
                    return m_Impl.UnitNumberHigh;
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
                    m_Impl.UnitNumberHigh = value;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }
		}

		/// <summary>
		/// Gets the unit number range type for the address.
		/// </summary>
        public int UnitNumberRangeType
        {
            get
            {
                try
                {
                    return m_Impl.UnitNumberRangeType;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }            
		}

		/// <summary>
		/// Sets whether or not an exact match is needed to be returned by the application.
		/// </summary>
        public bool ExactComponentsProvided
        {
            // Write-only; set it before running the search so the engine applies it.
            set
            {
                try
                {
                    m_Impl.ExactComponentsProvided = value;
                }
				catch(Exception e)
				{
                    throw USException.InterpretException(e);
				}
            }
		}       
		
        /// <summary>
        /// Retrieves the preferred city name of the record that is matched
        /// </summary>
        public int CityNamePreferred
        {
            get
            {
                try
                {
                    return m_Impl.CityNamePreferred;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }            
		}

        /// <summary>
        /// Retrieves the state name of the record that is matched.
        /// </summary>
        public string StateName
        {
            get
            {
                try
                {
                    return m_Impl.StateName;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }            
		}

		/// <summary>
		/// Gets the indicator to tell if there are more results in the hitlist.
		/// </summary>
        public bool HaveMoreResults
        {
            get
            {
                try
                {
                    // Loop condition for repeated NextAddress calls.
                    return m_Impl.HaveMoreResults;
                }
                catch(Exception e)
                {
                    throw USException.InterpretException(e);
                }
            }            
		}
	}
}
