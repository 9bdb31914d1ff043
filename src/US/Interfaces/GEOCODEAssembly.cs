/*
 * Wraps a COM geocoding component; the wrapper keeps no state of its own besides the COM
 * reference, and each member forwards one call, turning failures into the exception
 * USException.InterpretException returns. The component holds two kinds of state set through this
 * class: a set of radius and range filters built with the Add*Filter methods and emptied with
 * ClearFilters, and a current ZIP code or latitude/longitude whose derived values are read through
 * the read-only properties. Coordinates, distances and bearings cross as strings and are never
 * parsed or checked here, so any format rules are the component's.
 */
using System;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US.Interfaces
{

	public sealed class GEOCODEAssembly  
	{

		/// <summary>
		/// Set only by the constructor, which throws rather than leave it null.
		/// </summary>
		private Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSGeocode m_Impl;

        public GEOCODEAssembly()
        {
            try
            {
                System.Guid geocode_guid = new Guid("C3610404-F4FD-4703-ACF0-581F9F3521FD");
                // Resolves the COM type from its class ID and instantiates it; registration or
                // cast failures are caught and translated, so no half-built wrapper is returned.
                m_Impl = (Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSGeocode)Activator.CreateInstance(Util.GetTypeFromCLSID(geocode_guid));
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

		public void AddRadiusIncludeFilter(string zipCode,string distance)
		{
			try
			{
				// Filters accumulate in the component; this wrapper neither validates zipCode nor
				// distance, passing both strings through unchanged.
				m_Impl.AddRadiusIncludeFilter(zipCode,distance);	
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public void AddRadiusExcludeFilter(string zipCode,string distance)
		{
			try
			{
				m_Impl.AddRadiusExcludeFilter(zipCode,distance);	
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}
	

		public void AddRadiusIntersectFilter(string zipCode,string distance)
		{
			try
			{
				m_Impl.AddRadiusIntersectFilter(zipCode,distance);	
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}
		
		public void AddIsBetweenFilter(string zipCode,string minDistance,string maxDistance)
		{
			try
			{
				// Takes two distance bounds as strings; their ordering is not checked here.
				m_Impl.AddIsBetweenFilter(zipCode,minDistance,maxDistance);	
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public bool IsZipCodeWithinFilters(string zipCode)
		{
				
			try
			{
					
				// The answer depends on whichever filters were added since the last ClearFilters,
				// since they are held by the component, not by this object.
				return m_Impl.IsZipCodeWithinFilters(zipCode);
				
			}
			catch(Exception e)
			{
	
				throw USException.InterpretException(e);
			}	
	
		}


		public bool IsPointWithinFilters(string latitude,string longitude)
		{

			try
			{
					
				// Same test as IsZipCodeWithinFilters but for a point given as latitude and
				// longitude strings.
				return m_Impl.IsPointWithinFilters(latitude,longitude);
				
			}
			catch(Exception e)
			{
	
				throw USException.InterpretException(e);
			}	

		}


		public void ClearGeocode()
		{

			try
			{
				// Clears the component's current geocode values, distinct from ClearFilters, which
				// empties the filter set.
				m_Impl.ClearGeocode();	
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}	

		}

		public void CheckGeocode()
		{

			try
			{
				// Runs the component's check on the current ZipCode, Latitude and Longitude;
				// results are then read from Footnotes, RecordType and the other read-only
				// properties.
				m_Impl.CheckGeocode();	
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}	

		}

		public void ClearFilters()
		{

			try
			{
				m_Impl.ClearFilters();	
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}	

		}

		/// <summary>
		/// Each get and set is a live call into the component, so values read back reflect whatever
		/// the component stored, not a copy kept here.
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

	
		public string Latitude 
		{
			get
			{
				try
				{
					return m_Impl.Latitude;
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
					m_Impl.Latitude = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}	
			}
		}

		public string Longitude 
		{
			get
			{
				try
				{
					return m_Impl.Longitude;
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
					m_Impl.Longitude = value;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}	
			}
		}

		/// <summary>
		/// Read-only values from here to CountyFIPSCode come from the component's current geocode
		/// and are returned as strings unchanged.
		/// </summary>
		public string Footnotes 
		{
			get
			{
				try
				{
					return m_Impl.Footnotes;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}	
			}
		}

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

	
		public string MSACode 
		{
			get
			{
				try
				{
					return m_Impl.MSACode;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}	
			}
		}

		public string CensusTract 
		{
			get
			{
				try
				{
					return m_Impl.CensusTract;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}	
			}
		}

		public string CensusBlock
		{
			get
			{
				try
				{
					return m_Impl.CensusBlock;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}	
			}
		}
		

		public string CountyFIPSCode 
		{
			get
			{
				try
				{
					return m_Impl.CountyFIPSCode;
				}
				catch(Exception e)
				{
					throw USException.InterpretException(e);
				}	
			}
		}
		

		public string DistanceFromBaseToZipCode(string zipCode)
		{

			try
			{
					
				// Distance and bearing results come back as strings; callers convert them if they
				// need numbers.
				return m_Impl.DistanceFromBaseToZipCode(zipCode);
				
			}
			catch(Exception e)
			{
	
				throw USException.InterpretException(e);
			}	

		}

		public string DistanceFromBaseToPoint(string latitude,string longitude)
		{
			try
			{
					
				return m_Impl.DistanceFromBaseToPoint(latitude,longitude);
				
			}
			catch(Exception e)
			{
	
				throw USException.InterpretException(e);
			}	
		}

		public string BearingDegreesFromBaseToZipCode(string zipCode)
		{

			try
			{
					
				return m_Impl.BearingDegreesFromBaseToZipCode(zipCode);
				
			}
			catch(Exception e)
			{
	
				throw USException.InterpretException(e);
			}	

		}

		public string BearingDegreesFromBaseToPoint(string latitude,string longitude)
		{

			try
			{
					
				return m_Impl.BearingDegreesFromBaseToPoint(latitude,longitude);
				
			}
			catch(Exception e)
			{
	
				throw USException.InterpretException(e);
			}	

		}


		public string BearingDirectionFromBaseToZipCode(string zipCode)
		{

			try
			{
					
				return m_Impl.BearingDirectionFromBaseToZipCode(zipCode);
				
			}
			catch(Exception e)
			{
	
				throw USException.InterpretException(e);
			}	

		}

		public string BearingDirectionFromBaseToPoint(string latitude,string longitude)
		{

			try
			{
					
				return m_Impl.BearingDirectionFromBaseToPoint(latitude,longitude);
				
			}
			catch(Exception e)
			{
	
				throw USException.InterpretException(e);
			}	

		}



	}

}
