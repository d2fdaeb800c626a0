using System.Runtime.InteropServices;
namespace AxOposPOSScaleLib
{
	/// <summary>
	/// Event sink advised on the control's connection point. Each call of the control is turned into
	/// the matching event object and raised on the wrapper; ref values are copied back to the control.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxOPOSPOSScaleEventMulticaster : OposPOSScaleLib._IOPOSPOSScaleEvents
	{
		private AxOPOSPOSScale parent;

		public AxOPOSPOSScaleEventMulticaster(AxOPOSPOSScale parent)
		{
			this.parent = parent;
		}

		public virtual void DataEvent(int status)
		{
			_IOPOSPOSScaleEvents_DataEventEvent dataEventEvent = new _IOPOSPOSScaleEvents_DataEventEvent(status);
			this.parent.RaiseOnDataEvent(this.parent, dataEventEvent);
		}

		public virtual void DirectIOEvent(int eventNumber, ref int pData, ref string pString)
		{
			_IOPOSPOSScaleEvents_DirectIOEventEvent directIOEventEvent = new _IOPOSPOSScaleEvents_DirectIOEventEvent(eventNumber, pData, pString);
			this.parent.RaiseOnDirectIOEvent(this.parent, directIOEventEvent);
			pData = directIOEventEvent.pData;
			pString = directIOEventEvent.pString;
		}

		public virtual void ErrorEvent(int resultCode, int resultCodeExtended, int errorLocus, ref int pErrorResponse)
		{
			_IOPOSPOSScaleEvents_ErrorEventEvent errorEventEvent = new _IOPOSPOSScaleEvents_ErrorEventEvent(resultCode, resultCodeExtended, errorLocus, pErrorResponse);
			this.parent.RaiseOnErrorEvent(this.parent, errorEventEvent);
			pErrorResponse = errorEventEvent.pErrorResponse;
		}

		public virtual void StatusUpdateEvent(int data)
		{
			_IOPOSPOSScaleEvents_StatusUpdateEventEvent statusUpdateEventEvent = new _IOPOSPOSScaleEvents_StatusUpdateEventEvent(data);
			this.parent.RaiseOnStatusUpdateEvent(this.parent, statusUpdateEventEvent);
		}
	}

	public delegate void _IOPOSPOSScaleEvents_DataEventEventHandler(object sender, _IOPOSPOSScaleEvents_DataEventEvent e);
	public delegate void _IOPOSPOSScaleEvents_DirectIOEventEventHandler(object sender, _IOPOSPOSScaleEvents_DirectIOEventEvent e);
	public delegate void _IOPOSPOSScaleEvents_ErrorEventEventHandler(object sender, _IOPOSPOSScaleEvents_ErrorEventEvent e);
	public delegate void _IOPOSPOSScaleEvents_StatusUpdateEventEventHandler(object sender, _IOPOSPOSScaleEvents_StatusUpdateEventEvent e);

	public class _IOPOSPOSScaleEvents_DataEventEvent
	{
		public int status;

		public _IOPOSPOSScaleEvents_DataEventEvent(int status)
		{
			this.status = status;
		}
	}

	public class _IOPOSPOSScaleEvents_DirectIOEventEvent
	{
		public int eventNumber;
		public int pData;
		public string pString;

		public _IOPOSPOSScaleEvents_DirectIOEventEvent(int eventNumber, int pData, string pString)
		{
			this.eventNumber = eventNumber;
			this.pData = pData;
			this.pString = pString;
		}
	}

	public class _IOPOSPOSScaleEvents_ErrorEventEvent
	{
		public int resultCode;
		public int resultCodeExtended;
		public int errorLocus;
		public int pErrorResponse;

		public _IOPOSPOSScaleEvents_ErrorEventEvent(int resultCode, int resultCodeExtended, int errorLocus, int pErrorResponse)
		{
			this.resultCode = resultCode;
			this.resultCodeExtended = resultCodeExtended;
			this.errorLocus = errorLocus;
			this.pErrorResponse = pErrorResponse;
		}
	}

	public class _IOPOSPOSScaleEvents_StatusUpdateEventEvent
	{
		public int data;

		public _IOPOSPOSScaleEvents_StatusUpdateEventEvent(int data)
		{
			this.data = data;
		}
	}
}
