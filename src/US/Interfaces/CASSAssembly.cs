/*
 * Wraps a COM batch component that processes address records. The constructor creates it from a
 * fixed class ID, and every public member forwards to it, rethrowing any exception as whatever
 * USException.InterpretException returns. PrepareTask has to run before records are exchanged,
 * because it also sends the field and record delimiters the component uses to split string-encoded
 * blocks. Field-list properties are converted to and from their COM string form. The
 * protected-data field list is also kept locally, so Update and RetrieveReviewed can pass it to
 * USAddressRecordBlock.Load when they parse results.
 */
using System;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US.Interfaces
{

	public sealed class CASSAssembly
	{
	
		/// <summary>
		/// Assigned only in the constructor, which either sets it or throws, so it is never null on
		/// a constructed instance.
		/// </summary>
		private Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSBatch m_Impl;
		/// <summary>
		/// Holds the last list given for ProtectedDataFieldList through SetProperty. It stays null
		/// until then, and that null is what Update and RetrieveReviewed hand to Load.
		/// </summary>
		private	USAddressFieldList			m_protectedFieldList;



        public CASSAssembly()
        {
            try
            {
                System.Guid cass_guid = new Guid("DBA569A7-DF47-4a51-8E86-BE373B3A26CF");
                // GetTypeFromCLSID resolves the registered COM type and CreateInstance builds it.
                // A missing registration or a failed cast lands in the catch below, so
                // construction fails instead of leaving m_Impl unset.
                m_Impl = (Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSBatch)Activator.CreateInstance(Util.GetTypeFromCLSID(cass_guid));
            }
            catch(Exception e)
            {
				throw USException.InterpretException(e);
            }
        }
	
		// IMRTKUSBatch

		public void PrepareTask()
		{
			try
			{
				m_Impl.PrepareTask();
				// Runs after the component's own PrepareTask, so the delimiters land on a prepared
				// task. Both go through SetProperty as strings, which means they also pass through
				// ObjectToString and the same exception translation.
				this.SetProperty(BlockDelimiters.FieldDelim,USAddressRecord.FieldDelimiter.ToString());
				this.SetProperty(BlockDelimiters.RecordDelim,USAddressRecordBlock.RecordDelimiter.ToString());
			}
			catch (Exception e)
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
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		}
		
		public void ShowCASSWizard()
		{	
			try
			{
				m_Impl.ShowCASSWizard();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public void ValidateProperties()
		{
			try
			{
				m_Impl.ValidateProperties();
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		

		}

		public void AbortTask()
		{
			try
			{
				m_Impl.AbortTask();
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);

			}

		}

		public string GetProperty(USProperties.CASS cassPropertyId)
		{
			return this.GetProperty((int) cassPropertyId);
		}

		public string GetProperty(int cassPropertyId)
		{
			string result;
			try
			{

				
				// ToString is called on whatever object the component returns, so a null return
				// throws here and is translated like any other failure.
				result = m_Impl.GetProperty(cassPropertyId).ToString();
				switch(cassPropertyId)
				{
					case (int)USProperties.CASS.OutputAddressFieldList:
					case (int)USProperties.CASS.ProtectedDataFieldList:
						// Both field-list ids come back in COM string form and are rewritten by
						// FieldListCOMtoEnum_US. Every other id returns the raw string.
						result = Util.FieldListCOMtoEnum_US(result);
						break;

				}
				return result;

			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		}

		public void SetProperty(USProperties.CASS cassPropertyId,object val)
		{
			this.SetProperty((int)cassPropertyId,val);
		}

		public void SetProperty(int cassPropertyId,object val)
		{
			try
			{
				USAddressFieldList		fields;
			
				switch(cassPropertyId)
				{
					// A value of any other type throws ArgumentException, which is inside the try
					// and so also goes through InterpretException. The list is cached before
					// conversion so later Load calls use it.
					case (int)USProperties.CASS.ProtectedDataFieldList:
						fields = val as USAddressFieldList;
						if (fields == null)
						{
							throw new ArgumentException
								("Argument must of of type 'USAddressFieldList'","val");
						}
						m_protectedFieldList = fields;
						val = fields.ToStringForCOM();
						break;
					// Converted the same way as the protected list, but not cached.
					case (int)USProperties.CASS.OutputAddressFieldList:
						fields = val as USAddressFieldList;
						if (fields == null)
						{
							throw new ArgumentException
								("Argument must of of type 'USAddressFieldList'","val");
						}
						val = fields.ToStringForCOM();
						break;
				}

			// Every value reaches the component through ObjectToString, including field lists
			// already turned into COM strings.
			val = Util.ObjectToString(val);
			m_Impl.SetProperty(cassPropertyId,val);
			}

			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
	
}

		public string GetPropertySummary(USProperties.CASS cassPropertyId)
		{
			return this.GetPropertySummary((int)cassPropertyId);
		}

		public string GetPropertySummary(int cassPropertyId)
		{
			try
			{
				return m_Impl.GetPropertySummary(cassPropertyId);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}	
		}
		
		public void ReviewErrors()
		{
			try
			{
				m_Impl.ReviewErrors();
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		}


		public USAddressRecordBlock Update(USAddressRecordBlock addressBlock)
		{
			try
			{
			
				// The null check sits inside the try, so ArgumentNullException is translated as
				// well.
				if (addressBlock==null) throw new ArgumentNullException("addressBlock");
			
				// The block crosses to the component as one string, and the reply string is parsed
				// into a new block using the cached protected list.
				string result = m_Impl.UpdateV(addressBlock.ToStringForCOM());
				USAddressRecordBlock results = new USAddressRecordBlock();
				results.Load(result,m_protectedFieldList);
				return results;
			
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		
		}

		public USAddressRecordBlock RetrieveReviewed()
		{
			try
			{
				// The reviewed records come back as one string and are parsed exactly like the
				// result of Update.
				string result = m_Impl.RetrieveReviewedV();
				USAddressRecordBlock results = new USAddressRecordBlock();
				results.Load(result,m_protectedFieldList);
				return results;
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		}

		// Report
		public void PrintCASSReports(string printerName,bool showPrintSetupDialog)
		{
			try
			{
				// Forwards to the component's Print3553 call with the printer name and dialog flag
				// unchanged.
				m_Impl.Print3553(printerName,showPrintSetupDialog);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		}

		public void PreviewCASSReports()
		{
			try
			{
				m_Impl.PrintPreview3553();
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		}

		public string SaveCASSReportsAsPDF(string fileName,int fileOption)
		{
			try
			{
				return m_Impl.SaveReportsAsPDF(fileName,fileOption);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public string SaveReportAsPDF(USReports.CASS mrtkReportId,string fileName, int fileOption)
		{
			return this.SaveReportAsPDF((int)mrtkReportId,fileName,fileOption);
		}

		public string SaveReportAsPDF(int mrtkReportId,string fileName,int fileOption)
		{
			try
			{
				return m_Impl.SaveReportAsPDF(mrtkReportId,fileName,fileOption);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		}
		
		public void PreviewReport(USReports.CASS mrtkReportId)
		{
			this.PreviewReport((int)mrtkReportId);
		}
		
		public void PreviewReport(int mrtkReportId)
		{
			try
			{
				// Delegates to PreviewCASSReports, which has its own translation step.
				this.PreviewCASSReports();
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		}
		
		public void PrintReport(USReports.CASS mrtkReportId,string printerName,bool showPrintSetupDialog)
		{
			this.PrintReport((int)mrtkReportId,printerName,showPrintSetupDialog);
		}
		
		public void PrintReport(int mrtkReportId,string printerName,bool showPrintSetupDialog)
		{
			try
			{
				// Delegates to PrintCASSReports with the same printer name and dialog flag.
				this.PrintCASSReports(printerName,showPrintSetupDialog);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

	}

}
