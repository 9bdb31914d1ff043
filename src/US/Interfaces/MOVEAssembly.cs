/*
 * Wraps a COM component for move processing of address blocks. The constructor creates it from a
 * fixed class ID, and every member forwards to it, rethrowing failures as the exception
 * USException.InterpretException returns. PrepareTask also sets the field and record delimiters,
 * so it belongs before any block is sent. Blocks go to the component as strings through Send and
 * come back through Retrieve, which parses them with the protected-data field list cached by
 * SetProperty. Property ids can be given as Move or CASS enum values, and both reach the same
 * integer-based call.
 */
using System;
using Norvatro.MailRoomToolKit.Implementation;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.US.Interfaces
{
	
	
	public sealed class MOVEAssembly
	{
		/// <summary>
		/// Assigned only in the constructor, which throws rather than leave it null.
		/// </summary>
		private Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSMove m_Impl;
		/// <summary>
		/// Set when SetProperty receives the id matching USProperties.CASS.ProtectedDataFieldList;
		/// null until then, and that null is what Retrieve passes to Load.
		/// </summary>
		private USAddressFieldList			m_protectedFieldList;

        public MOVEAssembly()
        {
            try
            {
                System.Guid move_guid = new Guid("52E6228C-4E1D-49b4-B0A1-D788FD856EF2");
                // A missing COM registration or a failed cast is caught and translated, so
                // construction fails instead of yielding an unusable object.
                m_Impl = (Norvatro.MailRoomToolKit.US.Implementation.IMRTKUSMove)Activator.CreateInstance(Util.GetTypeFromCLSID(move_guid));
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
				// Sent after the component's PrepareTask, as strings, through the same SetProperty
				// path with ObjectToString and translation.
				this.SetProperty(BlockDelimiters.FieldDelim,USAddressRecord.FieldDelimiter.ToString());
				this.SetProperty(BlockDelimiters.RecordDelim,USAddressRecordBlock.RecordDelimiter.ToString());
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public void SetProperty(USProperties.Move movePropertyId,object val)
		{
			this.SetProperty((int)movePropertyId,val);
		}

		/// <summary>
		/// Lets callers use CASS property ids here; the numeric value is forwarded unchanged.
		/// </summary>
		public void SetProperty(USProperties.CASS cassPropertyId,object val)
		{
			this.SetProperty((int) cassPropertyId,val);
		}

		public void SetProperty(int movePropertyId,object val)
		{
			try
			{
				USAddressFieldList		fields;
							
				switch(movePropertyId)
				{
					// These cases match the numeric values of the USProperties.CASS ids, so a Move
					// id with the same number takes the same path.
					case (int)USProperties.CASS.ProtectedDataFieldList:
						fields = val as USAddressFieldList;
						if (fields == null)
							throw new ArgumentException("Argument must of of type 'USAddressFieldList'","val");
						m_protectedFieldList = fields;
						val = fields.ToStringForCOM();
						break;
					case (int)USProperties.CASS.OutputAddressFieldList:
						fields = val as USAddressFieldList;
						if (fields == null )
							throw new ArgumentException("Argument must of of type 'USAddressFieldList'","val");
						val = fields.ToStringForCOM();
						break;
				}

				// All values, including converted field lists, reach the component through
				// ObjectToString.
				val = Util.ObjectToString(val);
				m_Impl.SetProperty(movePropertyId,val);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public string GetProperty(USProperties.Move movePropertyId)
		{
			return this.GetProperty((int)movePropertyId);
		}

		public string GetProperty(USProperties.CASS cassPropertyId)
		{
			return this.GetProperty((int)cassPropertyId);
		}
		
		public string GetProperty(int movePropertyId)
		{
			string result;
			try
			{
				// ToString on the returned object; a null return throws and is translated.
				result = m_Impl.GetProperty(movePropertyId).ToString();
				switch(movePropertyId)
				{
					// These cases match USProperties.Move ids; the matching field lists come back
					// in COM form and are rewritten by FieldListCOMtoEnum_US.
					case (int)USProperties.Move.OutputAddressFieldList:
					case (int)USProperties.Move.ProtectedDataFieldList:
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
		

		public void ValidateProperties()
		{
			try
			{
			
				m_Impl.ValidateProperties();
			
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}
	
		public void ShowMoveWizard()
		{
			try
			{
				m_Impl.ShowMoveWizard();
			}
			catch(Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public void Send(USAddressRecordBlock addressBlock)
		{
			try
			{ 
				// The null check is inside the try, so the ArgumentNullException is translated
				// too.
				if (addressBlock==null) throw new ArgumentNullException("addressBlock");
				// Nothing is returned; Retrieve is the member that returns parsed records.
				m_Impl.Send(addressBlock.ToStringForCOM());

			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
			
		}


		public void DoProcess()
		{
			try
			{
								
				m_Impl.DoProcess();
				
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		}

		public bool DoProcessEx()
		{
			try
			{
				// Returns the component's result unchanged.
				return m_Impl.DoProcessEx();
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		}

		public USAddressRecordBlock Retrieve()
		{
			
			try
			{
				// The component returns one string, parsed into a fresh block with the cached
				// protected list.
				string result = m_Impl.Retrieve();
				USAddressRecordBlock block = new USAddressRecordBlock();
				block.Load(result,m_protectedFieldList);
			
				return block;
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


		// Report
			
		public void PrintMoveReports(string printerName,bool showPrintSetupDialog)
		{
			try
			{
				m_Impl.PrintReports(printerName,showPrintSetupDialog);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
	
		}

		public void PreviewMoveReports()
		{

			try
			{
				m_Impl.PrintPreviewReports();
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}

		}

		public void PrintReport(USReports.Move mrtkReportId,string printerName,bool showPrintSetupDialog)
		{
			this.PrintReport((int)mrtkReportId,printerName,showPrintSetupDialog);
		}
			
		public void PrintReport(int mrtkReportId,string printerName,bool showPrintSetupDialog)
		{
			try
			{
				// Forwards the report id, printer name and dialog flag unchanged.
				m_Impl.PrintReport(mrtkReportId,printerName,showPrintSetupDialog);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		
		}
		
		public void PreviewReport(USReports.Move mrtkReportId)
		{
			this.PreviewReport((int)mrtkReportId);
		}	
		
		public void PreviewReport(int mrtkReportId)
		{
			try
			{
				m_Impl.PreviewReport(mrtkReportId);
			}
			catch (Exception e)
			{
				throw USException.InterpretException(e);
			}
		}
		
		public string SaveReportAsPDF(USReports.Move mrtkReportId,string fileName,int fileOption)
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

		public string SaveMoveReportsAsPDF(string fileName,int fileOption)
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
		
	}
}
