/*
 * Wraps a presort engine created from a fixed class ID and adds typed overloads for its task,
 * property, sort and report calls. Every member runs inside try/catch and rethrows the exception
 * that USException.InterpretException makes of whatever it caught, so argument and engine failures
 * surface the same way. Address records reach the engine only as delimited text: Send passes a
 * block's ToStringForCOM form, and Retrieve rebuilds a block from the returned text. The output
 * field list given to SetProperty is remembered in this object and used later by Retrieve.
 */
using System;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US.Interfaces
{
	public sealed class PRESORTAssembly
	{
		private IMRTKUSPresort m_Impl;
		private USAddressFieldList m_outputFieldList;
		
		public PRESORTAssembly()
		{
			try
			{
				// The class ID is turned into a type by Util.GetTypeFromCLSID and instantiated. A
				// failed lookup, creation or cast to IMRTKUSPresort is caught and reinterpreted
				// like any other failure.
				Guid guidClass = new Guid("D33FE37A-166C-4b53-A5A8-37B97E628A5D");
				m_Impl = (IMRTKUSPresort)Activator.CreateInstance(Util.GetTypeFromCLSID(guidClass));
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		public void PrepareTask()
		{
			try
			{
				this.m_Impl.PrepareTask();
				// The delimiters are sent right after the engine's own PrepareTask, through this
				// class's SetProperty, so they go through Util.ObjectToString like any other value
				// and match the characters that USAddressRecord and USAddressRecordBlock define.
				this.SetProperty(BlockDelimiters.FieldDelim, USAddressRecord.FieldDelimiter.ToString());
				this.SetProperty(BlockDelimiters.RecordDelim, USAddressRecordBlock.RecordDelimiter.ToString());
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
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
	
		public void ShowPresortWizard()
		{
			try
			{
				this.m_Impl.ShowPresortWizard();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		public void ValidateProperties()
		{
			try
			{
				this.m_Impl.ValidateProperties();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		public void AbortTask()
		{
			try
			{
				this.m_Impl.AbortTask();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}

		public string GetProperty(USProperties.Presort presortPropertyId)
		{
			return GetProperty((int)presortPropertyId);
		}

		/// <summary>
		/// CASS property IDs are accepted too, and the presort engine is asked for the CASS enum's
		/// integer value unchanged.
		/// </summary>
		public string GetProperty(USProperties.CASS cassPropertyId)
		{
			return GetProperty((int)cassPropertyId);
		}

		public string GetProperty(int presortPropertyId)
		{
			string t_val = null;

			try
			{
				// ToString is called on the engine's value, so a null value throws
				// NullReferenceException here, and that exception is reinterpreted like the rest.
				t_val = this.m_Impl.GetProperty(presortPropertyId).ToString();
				switch(presortPropertyId)
				{
					// Only these two properties pass through Util.FieldListCOMtoEnum_US before
					// returning; every other property is returned as ToString gives it.
					case (int)USProperties.Presort.DoCASSProcessing:
					case (int)USProperties.Presort.OutputFieldList:
						t_val = Util.FieldListCOMtoEnum_US(t_val);
						break;
					default:
						break;
				}
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}

			return t_val;
		}

		public void SetProperty(USProperties.Presort presortPropertyId, object val)
		{
			SetProperty((int)presortPropertyId, val);
		}

		public void SetProperty(USProperties.CASS cassPropertyId, object val)
		{
			SetProperty((int)cassPropertyId, val);
		}

		/// <summary>
		/// Accepts any integer ID. The two field-list properties require a USAddressFieldList and
		/// are sent as its ToStringForCOM text, while every other value goes to Util.ObjectToString
		/// as given.
		/// </summary>
		public void SetProperty(int presortPropertyId, object val)
		{
			try
			{
				switch(presortPropertyId)
				{
					case (int)USProperties.Presort.OutputFieldList:
						// The stored output field list is replaced only after the type check, so a
						// call with a value of the wrong type, or null, keeps the list in force.
						USAddressFieldList outputFieldList = val as USAddressFieldList;
						if(outputFieldList == null)
						{
							throw new ArgumentException("Argument must of of type 'USAddressFieldList'", "val");
						}
						// Kept so that Retrieve can load the engine's output against the fields
						// that were requested.
						this.m_outputFieldList = outputFieldList;
						val = this.m_outputFieldList.ToStringForCOM();
						break;
					// DoCASSProcessing also takes a field list and sends it the same way, but
					// unlike the output list it is not stored.
					case ((int)USProperties.Presort.DoCASSProcessing):
						USAddressFieldList inputFieldList = val as USAddressFieldList;
						if(inputFieldList == null)
						{
							throw new ArgumentException("Argument must of of type 'USAddressFieldList'", "val");
						}
						val = inputFieldList.ToStringForCOM();
						break;
					default:
						break;
				}
				// Runs for every ID, including the field lists already turned into text above.
				val = Util.ObjectToString(val);
				this.m_Impl.SetProperty(presortPropertyId, val);
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}

		public void Send(USAddressRecordBlock addressBlock)
		{
			try
			{
				// The null check sits inside the try, so this ArgumentNullException also goes
				// through USException.InterpretException.
				if(addressBlock == null)
				{
					throw new ArgumentNullException("addressBlock");
				}
				this.m_Impl.SendV(addressBlock.ToStringForCOM());
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		public void DoSort()
		{
			try
			{
				this.m_Impl.DoSort();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}

		public string GetPropertySummary(USProperties.Presort presortPropertyId)
		{
			return GetPropertySummary((int)presortPropertyId);
		}

		public string GetPropertySummary(USProperties.CASS cassPropertyId)
		{
			return GetPropertySummary((int)cassPropertyId);
		}

		public string GetPropertySummary(int presortPropertyId)
		{
			try
			{
				return this.m_Impl.GetPropertySummary(presortPropertyId);
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		/// <summary>
		/// The enum overloads only cast. The int overloads let any report number reach the engine.
		/// </summary>
		public void PrintReport(USReports.Presort mrtkReportId, string printerName, bool showPrintSetupDialog)
		{
			PrintReport((int)mrtkReportId, printerName, showPrintSetupDialog);
		}
		
		public void PrintReport(int mrtkReportId, string printerName, bool showPrintSetupDialog)
		{
			try
			{
				this.m_Impl.PrintReport(mrtkReportId, printerName, showPrintSetupDialog);
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}

		public void PreviewReport(USReports.Presort mrtkReportId)
		{
			PreviewReport((int)mrtkReportId);
		}
		
		public void PreviewReport(int mrtkReportId)
		{
		
			try
			{
				this.m_Impl.PreviewReport(mrtkReportId);
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		public void PrintPresortReports()
		{
			try
			{
				this.m_Impl.PrintPresortReports();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	
		public void PreviewPresortReports()
		{
			try
			{
				this.m_Impl.PreviewPresortReports();
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}

		public USAddressRecordBlock Retrieve()
		{
			try
			{
				string t_addressBlock = this.m_Impl.RetrieveV();
				USAddressRecordBlock addressBlock = new USAddressRecordBlock();
				// Load gets the list from the last OutputFieldList setting on this object, which
				// is null if that property was never set.
				addressBlock.Load(t_addressBlock, this.m_outputFieldList);
				return addressBlock;
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}

		public string SaveReportAsPDF(USReports.Presort mrtkReportId, string fileName, int fileOption)
		{
			return SaveReportAsPDF((int)mrtkReportId, fileName, fileOption);
		}

		public string SaveReportAsPDF(int mrtkReportId, string fileName, int fileOption)
		{
			try
			{
				return this.m_Impl.SaveReportAsPDF(mrtkReportId, fileName, fileOption);
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}

		/// <summary>
		/// Saves all presort reports through the engine's SaveReportsAsPDF and returns the engine's
		/// string unchanged.
		/// </summary>
		public string SavePresortReportsAsPDF(string fileName, int fileOption)
		{
			try
			{
				return this.m_Impl.SaveReportsAsPDF(fileName, fileOption);
			}
			catch(Exception exc)
			{
				throw USException.InterpretException(exc);
			}
		}
	}
}
