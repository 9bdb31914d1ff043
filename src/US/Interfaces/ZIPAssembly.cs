/*
 * Builds one implementation object from a fixed class id and forwards every method and property of
 * an address-handling API to it. The constructor does the setup in three steps. It resolves the
 * class id to a Type with Util.GetTypeFromCLSID, creates an instance with Activator.CreateInstance
 * and casts that instance to IMRTKUSSingle. That single object, held in m_Impl, carries all input
 * fields, options and results from one call to the next. Each member is a one-line pass-through
 * inside the same try/catch, which hands any exception to USException.InterpretException and
 * throws what that returns. The wrapper itself stores no values, caches nothing and enforces no
 * call order, so any required sequence of setting fields, running operations and reading results
 * is left to the implementation object.
 */
using System;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US.Interfaces
{
	/// <summary>
	/// Sealed, so it cannot be subclassed. Each public member maps one-to-one onto an IMRTKUSSingle
	/// call of the same name, except ErrorCodeString, which passes an argument, and ErrorCode,
	/// which reads a differently named accessor.
	/// </summary>
	public sealed class ZIPAssembly
	{
		/// <summary>
		/// Assigned only in the constructor and never replaced, so an instance that finishes
		/// construction forwards to the same implementation object for its whole lifetime. Each
		/// constructor call makes its own object through Activator.CreateInstance.
		/// </summary>
		private IMRTKUSSingle m_Impl;

		/// <summary>
		/// Construction fails as a whole if the class id cannot be turned into a type, the object
		/// cannot be created, or the object does not implement IMRTKUSSingle. In each case the
		/// caller receives the translated exception and gets no instance back.
		/// </summary>
		public ZIPAssembly()
		{
			
			// The type lookup, the creation and the cast all sit in one try, so a failure at any
			// of the three steps is reported through the same translation.
			try
			{
				// The class id is a literal here, so callers cannot choose the implementation
				// type; editing this value changes the class that every instance is built from.
				Guid guidClass = new Guid("E1DD1DB5-CEAD-4c36-B2E1-EDEC0DA4C1AC");
				// The explicit cast, rather than as, makes a type mismatch throw
				// InvalidCastException at once inside the try. That failure is then translated
				// like any other, instead of surfacing later as a null reference on the first
				// forwarded call.
				m_Impl = (IMRTKUSSingle)Activator.CreateInstance(Util.GetTypeFromCLSID(guidClass));
			}
			catch(Exception exc)
			{
				// Callers catch whatever InterpretException returns, and this throw statement
				// becomes the throw point; the same pattern repeats in every member below.
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// Only forwards the call; nothing is reset in this wrapper, because it holds no copies of
		/// the address fields to clear.
		/// </summary>
		public void ClearAddress()
		{
			try
			{
				this.m_Impl.ClearAddress();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// Plain forward with no argument. Input for this call can only come from fields already
		/// set on the implementation through the property setters, since the wrapper passes nothing
		/// itself.
		/// </summary>
		public void ParseAddress()
		{
			try
			{
				this.m_Impl.ParseAddress();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// Forwards without checking that ParseAddress or any other method ran first; any ordering
		/// rule is enforced, if at all, by the implementation and reported through the translated
		/// exception.
		/// </summary>
		public void CheckAddress()
		{
			try
			{
				this.m_Impl.CheckAddress();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// The wrapper does not track whether a task is open. Calling PrepareTask twice, or EndTask
		/// without PrepareTask, reaches the implementation unchanged.
		/// </summary>
		public void PrepareTask()
		{
			try
			{
				this.m_Impl.PrepareTask();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// Not called automatically. The class has no Dispose or finalizer, so ending a task
		/// happens only if the caller invokes this method.
		/// </summary>
		public void EndTask()
		{
			try
			{
				this.m_Impl.EndTask();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// Returns the implementation's bool unchanged. A failure inside the call throws rather
		/// than yielding false, because the catch never swallows an exception.
		/// </summary>
		public bool BrowseAddress()
		{
			try
			{
				return this.m_Impl.BrowseAddress();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// Same forwarding pattern as the other operations. The built result is read back through
		/// the getters, since this method returns nothing.
		/// </summary>
		public void BuildAddress()
		{
			try
			{
				this.m_Impl.BuildAddress();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// The only accessor that passes an argument: it always calls get_ErrorCodeString with
		/// true, so the false variant is never requested through this class.
		/// </summary>
		public string ErrorCodeString
		{
			get
			{
				try
				{
					return this.m_Impl.get_ErrorCodeString(true);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read/write option. The setter forwards the value without checking it, and the wrapper
		/// does not compare a later get with what was set.
		/// </summary>
		public bool AssignLOT
		{
			get
			{
				try
				{
					return this.m_Impl.get_AssignLOT();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_AssignLOT(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read-only result flags like this one, Plus4Coded and CarrtCoded have no setter, so
		/// assigning to them is a compile-time error rather than a runtime failure.
		/// </summary>
		public bool ZipCoded
		{
			get
			{
				try
				{
					return this.m_Impl.get_ZipCoded();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool Plus4Coded
		{
			get
			{
				try
				{
					return this.m_Impl.get_Plus4Coded();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool CarrtCoded
		{
			get
			{
				try
				{
					return this.m_Impl.get_CarrtCoded();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// String setters such as this one pass the value through untouched, including null or
		/// empty strings. Any trimming, length limit or null handling happens, if at all, in the
		/// implementation.
		/// </summary>
		public string BusinessName
		{
			get
			{
				try
				{
					return this.m_Impl.get_BusinessName();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_BusinessName(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string Urbanization
		{
			get
			{
				try
				{
					return this.m_Impl.get_Urbanization();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_Urbanization(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// AddressLine1 and AddressLine2 are forwarded separately, and nothing here joins or splits
		/// them; each setter touches only its own accessor.
		/// </summary>
		public string AddressLine1
		{
			get
			{
				try
				{
					return this.m_Impl.get_AddressLine1();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_AddressLine1(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string AddressLine2
		{
			get
			{
				try
				{
					return this.m_Impl.get_AddressLine2();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_AddressLine2(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// City, State and ZipCode are each read and written on their own. Setting one does not
		/// clear or update the others in this wrapper.
		/// </summary>
		public string City
		{
			get
			{
				try
				{
					return this.m_Impl.get_City();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_City(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string State
		{
			get
			{
				try
				{
					return this.m_Impl.get_State();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_State(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Typed as string in both directions, so a value like 01234 keeps its leading zero through
		/// this wrapper, unlike the int CountyCode below.
		/// </summary>
		public string ZipCode
		{
			get
			{
				try
				{
					return this.m_Impl.get_ZipCode();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_ZipCode(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string CarrierRoute
		{
			get
			{
				try
				{
					return this.m_Impl.get_CarrierRoute();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_CarrierRoute(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read/write independently of City, State and ZipCode. The wrapper keeps none of these in
		/// sync, so any link between the combined field and the separate ones exists only in the
		/// implementation.
		/// </summary>
		public string CityStateZip
		{
			get
			{
				try
				{
					return this.m_Impl.get_CityStateZip();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_CityStateZip(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read-only; whether it holds a value may depend on AssignLOT being set first, but the
		/// wrapper applies no such condition itself.
		/// </summary>
		public string LOTNumber
		{
			get
			{
				try
				{
					return this.m_Impl.get_LOTNumber();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string DeliveryPointCheckDigit
		{
			get
			{
				try
				{
					return this.m_Impl.get_DeliveryPointCheckDigit();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Returned as an int, so any leading zeros in the code are not kept, whereas
		/// CountyFIPSCode further down is returned as a string.
		/// </summary>
		public int CountyCode
		{
			get
			{
				try
				{
					return this.m_Impl.get_CountyCode();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string CountyName
		{
			get
			{
				try
				{
					return this.m_Impl.get_CountyName();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// This property and the other street-part properties after it (PreDirectional, Street,
		/// PostDirectional, Suffix, UnitDesignator and UnitNumber) are each forwarded separately.
		/// Assigning them one by one sends one implementation call per assignment.
		/// </summary>
		public string PrimaryNumber
		{
			get
			{
				try
				{
					return this.m_Impl.get_PrimaryNumber();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_PrimaryNumber(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string PreDirectional
		{
			get
			{
				try
				{
					return this.m_Impl.get_PreDirectional();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_PreDirectional(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string Street
		{
			get
			{
				try
				{
					return this.m_Impl.get_Street();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_Street(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string PostDirectional
		{
			get
			{
				try
				{
					return this.m_Impl.get_PostDirectional();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_PostDirectional(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string Suffix
		{
			get
			{
				try
				{
					return this.m_Impl.get_Suffix();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_Suffix(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string UnitDesignator
		{
			get
			{
				try
				{
					return this.m_Impl.get_UnitDesignator();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UnitDesignator(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string UnitNumber
		{
			get
			{
				try
				{
					return this.m_Impl.get_UnitNumber();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UnitNumber(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Named in the singular but reads get_ErrorCodes. The int is returned as is, with no
		/// decoding; ErrorCodeString is a separate call and is not derived from this value here.
		/// </summary>
		public int ErrorCode
		{
			get
			{
				try
				{
					return this.m_Impl.get_ErrorCodes();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Returned as a raw int. The wrapper does not convert it to a DateTime or check its range.
		/// </summary>
		public int CASSDate
		{
			get
			{
				try
				{
					return this.m_Impl.get_CASSDate();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string ExtraInfo
		{
			get
			{
				try
				{
					return this.m_Impl.get_ExtraInfo();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read-only string passed back unchanged; the wrapper does not validate its length or
		/// characters.
		/// </summary>
		public string DPBarcodeString
		{
			get
			{
				try
				{
					return this.m_Impl.get_DPBarcodeString();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool MatchedToDefault
		{
			get
			{
				try
				{
					return this.m_Impl.get_MatchedToDefault();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string RecordType
		{
			get
			{
				try
				{
					return this.m_Impl.get_RecordType();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Settable string passed through as given. The wrapper does not check that it is non-empty
		/// before forwarding it.
		/// </summary>
		public string MailRoomServer
		{
			get
			{
				try
				{
					return this.m_Impl.get_MailRoomServer();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_MailRoomServer(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read/write flag. Its effect lies entirely in the implementation, because no code in this
		/// class reads it.
		/// </summary>
		public bool SilentMode
		{
			get
			{
				try
				{
					return this.m_Impl.get_SilentMode();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_SilentMode(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool LACS
		{
			get
			{
				try
				{
					return this.m_Impl.get_LACS();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string PMB
		{
			get
			{
				try
				{
					return this.m_Impl.get_PMB();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read/write alongside the separate line and part properties. Setting the block here
		/// neither splits it into those fields nor fills it from them.
		/// </summary>
		public string AddressBlock
		{
			get
			{
				try
				{
					return this.m_Impl.get_AddressBlock();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_AddressBlock(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool EWS
		{
			get
			{
				try
				{
					return this.m_Impl.get_EWS();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Option flags like this one are forwarded the moment they are set, with no queue or
		/// batching. Setting options before calling the processing methods is therefore the
		/// caller's job.
		/// </summary>
		public bool UseDPV
		{
			get
			{
				try
				{
					return this.m_Impl.get_UseDPV();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UseDPV(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string DPVFootnotes
		{
			get
			{
				try
				{
					return this.m_Impl.get_DPVFootnotes();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool DPVCoded
		{
			get
			{
				try
				{
					return this.m_Impl.get_DPVCoded();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read-only bool returned as is; the related string results DPVIndicator and DPVFootnotes
		/// are separate calls and are not derived from it here.
		/// </summary>
		public bool DPVIsCMRA
		{
			get
			{
				try
				{
					return this.m_Impl.get_DPVIsCMRA();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string DPVIndicator
		{
			get
			{
				try
				{
					return this.m_Impl.get_DPVIndicator();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}

		/// <summary>
		/// Read/write, but nothing in this wrapper reacts to its value. Any change in whether
		/// failures surface as exceptions comes from the implementation and reaches callers through
		/// the same InterpretException path.
		/// </summary>
		public bool DPVFailureAsError
		{
			get
			{
				try
				{
					return this.m_Impl.get_DPVFailureAsError();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_DPVFailureAsError(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string DPVLocation
		{
			get
			{
				try
				{
					return this.m_Impl.get_DPVLocation();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_DPVLocation(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read/write option. IsResidence below is a separate read-only getter, and this class does
		/// not tie the two together.
		/// </summary>
		public bool AssignRDI
		{
			get
			{
				try
				{
					return this.m_Impl.get_AssignRDI();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_AssignRDI(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool IsResidence
		{
			get
			{
				try
				{
					return this.m_Impl.get_IsResidence();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// No range check on this or the int format options that follow. An out-of-range number
		/// goes to the implementation unchanged, and any error it raises is translated by the
		/// catch.
		/// </summary>
		public int AddressInputPreference
		{
			get
			{
				try
				{
					return this.m_Impl.get_AddressInputPreference();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_AddressInputPreference(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int PrimaryAddressOutput
		{
			get
			{
				try
				{
					return this.m_Impl.get_PrimaryAddressOutput();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_PrimaryAddressOutput(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int UnitOutput
		{
			get
			{
				try
				{
					return this.m_Impl.get_UnitOutput();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UnitOutput(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int PMBOutput
		{
			get
			{
				try
				{
					return this.m_Impl.get_PMBOutput();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_PMBOutput(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int FirmOutput
		{
			get
			{
				try
				{
					return this.m_Impl.get_FirmOutput();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_FirmOutput(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Each directional, suffix, unit and city format option is a separate int. Setting one
		/// leaves the others as the implementation last had them, because the wrapper resets
		/// nothing.
		/// </summary>
		public int PreDirectionalFormat
		{
			get
			{
				try
				{
					return this.m_Impl.get_PreDirectionalFormat();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_PreDirectionalFormat(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int SuffixFormat
		{
			get
			{
				try
				{
					return this.m_Impl.get_SuffixFormat();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_SuffixFormat(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int PostDirectionalFormat
		{
			get
			{
				try
				{
					return this.m_Impl.get_PostDirectionalFormat();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_PostDirectionalFormat(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int UnitDesignatorFormat
		{
			get
			{
				try
				{
					return this.m_Impl.get_UnitDesignatorFormat();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UnitDesignatorFormat(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int CityFormat
		{
			get
			{
				try
				{
					return this.m_Impl.get_CityFormat();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_CityFormat(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// ApplyCasingBusiness is a separate flag forwarded on its own, so setting Casing does not
		/// change it through this wrapper.
		/// </summary>
		public int Casing
		{
			get
			{
				try
				{
					return this.m_Impl.get_Casing();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_Casing(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// The Keep… and UpdateUncorrectedCityStZip flags are independent bools. Each get is a
		/// fresh call, so the value read is whatever the implementation currently reports.
		/// </summary>
		public bool KeepAliasAddress
		{
			get
			{
				try
				{
					return this.m_Impl.get_KeepAliasAddress();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_KeepAliasAddress(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool KeepNonMailingCity
		{
			get
			{
				try
				{
					return this.m_Impl.get_KeepNonMailingCity();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_KeepNonMailingCity(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool KeepExtraPrimaryData
		{
			get
			{
				try
				{
					return this.m_Impl.get_KeepExtraPrimaryData();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_KeepExtraPrimaryData(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool UpdateUncorrectedCityStZip
		{
			get
			{
				try
				{
					return this.m_Impl.get_UpdateUncorrectedCityStZip();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UpdateUncorrectedCityStZip(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Together with HighwayContractFormat and POBoxFormat, an int option passed through
		/// unchecked in both directions.
		/// </summary>
		public int RuralRouteFormat
		{
			get
			{
				try
				{
					return this.m_Impl.get_RuralRouteFormat();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_RuralRouteFormat(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public int HighwayContractFormat
		{
			get
			{
				try
				{
					return this.m_Impl.get_HighwayContractFormat();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_HighwayContractFormat(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}

		public int POBoxFormat
		{
			get
			{
				try
				{
					return this.m_Impl.get_POBoxFormat();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_POBoxFormat(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read-only string returned without parsing or padding by the wrapper.
		/// </summary>
		public string CongressionalDistrict
		{
			get
			{
				try
				{
					return this.m_Impl.get_CongressionalDistrict();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string CountyFIPSCode
		{
			get
			{
				try
				{
					return this.m_Impl.get_CountyFIPSCode();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool ApplyCasingBusiness
		{
			get
			{
				try
				{
					return this.m_Impl.get_ApplyCasingBusiness();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_ApplyCasingBusiness(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Read/write option, separate from the read-only LACS, LACSIndicator and LACSFootnote
		/// results, none of which this class computes.
		/// </summary>
		public bool UseLACS
		{
			get
			{
				try
				{
					return this.m_Impl.get_UseLACS();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UseLACS(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string LACSFootnote
		{
			get
			{
				try
				{
					return this.m_Impl.get_LACSFootnote();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public bool UseGeocode
		{
			get
			{
				try
				{
					return this.m_Impl.get_UseGeocode();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UseGeocode(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// Returned as a string, not a number, like Longitude. Callers that need arithmetic must
		/// parse it themselves, and the wrapper gives no guarantee of format or of a non-empty
		/// value.
		/// </summary>
		public string Latitude
		{
			get
			{
				try
				{
					return this.m_Impl.get_Latitude();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string Longitude
		{
			get
			{
				try
				{
					return this.m_Impl.get_Longitude();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string GeocodeFootnote
		{
			get
			{
				try
				{
					return this.m_Impl.get_GeocodeFootnote();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		/// <summary>
		/// This and the census getters below are read-only strings handed back exactly as the
		/// implementation returns them.
		/// </summary>
		public string MSACode
		{
			get
			{
				try
				{
					return this.m_Impl.get_MSACode();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string CensusTract
		{
			get
			{
				try
				{
					return this.m_Impl.get_CensusTract();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string CensusBlock
		{
			get
			{
				try
				{
					return this.m_Impl.get_CensusBlock();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	
		public string LACSIndicator
		{
			get
			{
				try
				{
					return this.m_Impl.get_LACSIndicator();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}

		/// <summary>
		/// Read/write flag forwarded without validation; the wrapper does not check it against
		/// UseDPV.
		/// </summary>
		public bool DPVResolveMultipleResponse
		{
			get
			{
				try
				{
					return this.m_Impl.get_DPVResolveMultipleResponse();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_DPVResolveMultipleResponse(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}

		/// <summary>
		/// Read/write option whose only shown counterpart is the read-only SuiteLinkFootnote below.
		/// </summary>
		public bool UseSuiteLink
		{
			get
			{
				try
				{
					return this.m_Impl.get_UseSuiteLink();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
			set
			{
				try
				{
					this.m_Impl.set_UseSuiteLink(value);
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
		
		/// <summary>
		/// Like every getter here, it makes a fresh implementation call on each read, so reading it
		/// repeatedly costs one call per read and nothing is remembered between reads.
		/// </summary>
		public string SuiteLinkFootnote
		{
			get
			{
				try
				{
					return this.m_Impl.get_SuiteLinkFootnote();
				}
				catch(Exception exc)
				{
					throw USException.InterpretException(exc);
				}
			}
		}
	}
}
