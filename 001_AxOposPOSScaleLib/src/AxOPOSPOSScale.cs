/*
 * Wraps a COM ActiveX scale control as a Windows Forms control, so .NET code can drive it through
 * typed properties, methods and events. The AxHost base creates the COM instance from the class
 * id. It then calls AttachInterfaces, which stores that instance in ocx as an IOPOSPOSScale, and
 * CreateSink, which connects an event multicaster to the control's _IOPOSPOSScaleEvents connection
 * point; DetachSink later breaks that connection. Every property and method first checks ocx,
 * throws InvalidActiveXStateException when it is null, and otherwise forwards the call and returns
 * the control's answer unchanged. Incoming events reach subscribers through the internal RaiseOn
 * methods, which invoke delegates kept in four private fields.
 */
using AxHost = System.Windows.Forms.AxHost;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace AxOposPOSScaleLib
{
	/// <summary>
	/// The Clsid attribute and the string handed to the base constructor name the same COM class
	/// and must stay identical. DefaultEvent makes DataEvent the event a forms designer wires by
	/// default, and DesignTimeVisible lets the control appear at design time.
	/// </summary>
	[AxHost.Clsid("{f5658ed9-e6bf-4adb-8ba1-f2381f545897}")]
	[DefaultEvent("DataEvent")]
	[DesignTimeVisible(true)]
	public class AxOPOSPOSScale : AxHost
	{
		/// <summary>
		/// Only the class id is recorded here and no COM object exists yet. Until AxHost later
		/// calls AttachInterfaces, ocx stays null and every member of this class throws when
		/// called.
		/// </summary>
		public AxOPOSPOSScale() : base("f5658ed9-e6bf-4adb-8ba1-f2381f545897")
		{
		}

		/// <summary>
		/// Typed view of the live COM control, assigned only in AttachInterfaces. It is null before
		/// that call or if the cast there fails, which is why every public member tests it before
		/// use.
		/// </summary>
		private OposPOSScaleLib.IOPOSPOSScale ocx;
		/// <summary>
		/// Sink object registered with the control's event connection point; CreateSink builds it
		/// with a reference back to this wrapper.
		/// </summary>
		private AxOPOSPOSScaleEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the event connection made in CreateSink, kept so DetachSink can call
		/// Disconnect on it. It stays null if CreateSink never ran or failed before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegates for the four public events, each holding the combined handler list. A
		/// field is null while nothing is subscribed, which is why each RaiseOn method tests for
		/// null before invoking.
		/// </summary>
		private _IOPOSPOSScaleEvents_DataEventEventHandler DataEventEvent;
		private _IOPOSPOSScaleEvents_ErrorEventEventHandler ErrorEventEvent;
		private _IOPOSPOSScaleEvents_DirectIOEventEventHandler DirectIOEventEvent;
		private _IOPOSPOSScaleEvents_StatusUpdateEventEventHandler StatusUpdateEventEvent;

		/// <summary>
		/// DispId records the COM dispatch id of the matching control member.
		/// DesignerSerializationVisibility.Hidden keeps the designer from writing the value into
		/// generated code. The same pair of attributes sits on every property in this class.
		/// </summary>
		[DispId(49)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OpenResult
		{
			get
			{
				// This guard is repeated in every property accessor and method. A null ocx means
				// the COM instance was never attached or its cast failed. The exception carries
				// the member name and whether the access was a get, a set or a method call.
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("OpenResult", AxHost.ActiveXInvokeKind.PropertyGet);

				// Read-only, with no setter. The value is fetched from the control on every read
				// and never cached here, so two reads can differ.
				return this.ocx.OpenResult;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(13)]
		public virtual string CheckHealthText
		{
			get
			{
				// Nothing in this wrapper links this text to the CheckHealth method; the getter
				// returns whatever string the control holds at the moment of the read.
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("CheckHealthText", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.CheckHealthText;
			}
		}

		[DispId(14)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Claimed
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("Claimed", AxHost.ActiveXInvokeKind.PropertyGet);

				// Claimed is read-only here. It changes only through what the control does, for
				// example in response to ClaimDevice or ReleaseDevice, both forwarded below.
				return this.ocx.Claimed;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(17)]
		public virtual bool DeviceEnabled
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("DeviceEnabled", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.DeviceEnabled;
			}

			// Setters pass the value through with no validation and no local copy. A following get
			// therefore returns whatever the control reports, not necessarily the value just
			// written.
			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("DeviceEnabled", AxHost.ActiveXInvokeKind.PropertySet);

				this.ocx.DeviceEnabled = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(18)]
		public virtual bool FreezeEvents
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("FreezeEvents", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.FreezeEvents;
			}

			set
			{
				// The set path reports ActiveXInvokeKind.PropertySet in its exception, so a caller
				// can tell a failed write from a failed read of the same property.
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("FreezeEvents", AxHost.ActiveXInvokeKind.PropertySet);

				this.ocx.FreezeEvents = value;
			}
		}

		[DispId(22)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ResultCode
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("ResultCode", AxHost.ActiveXInvokeKind.PropertyGet);

				// ResultCode and ResultCodeExtended are plain reads of the control's current
				// values. This class never sets or clears them itself.
				return this.ocx.ResultCode;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(23)]
		public virtual int ResultCodeExtended
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("ResultCodeExtended", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.ResultCodeExtended;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(24)]
		public virtual int CtlState
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("CtlState", AxHost.ActiveXInvokeKind.PropertyGet);

				// The interface's State property is exposed here under the name CtlState; no
				// member of this class is named State.
				return this.ocx.State;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(25)]
		public virtual string ControlObjectDescription
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("ControlObjectDescription", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.ControlObjectDescription;
			}
		}

		[DispId(26)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int ControlObjectVersion
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("ControlObjectVersion", AxHost.ActiveXInvokeKind.PropertyGet);

				// Versions come back as the raw int the control reports, with no splitting into
				// parts done here.
				return this.ocx.ControlObjectVersion;
			}
		}

		[DispId(27)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string ServiceObjectDescription
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("ServiceObjectDescription", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.ServiceObjectDescription;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(28)]
		public virtual int ServiceObjectVersion
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("ServiceObjectVersion", AxHost.ActiveXInvokeKind.PropertyGet);

				// Same raw int pass-through as ControlObjectVersion, but read from the
				// ServiceObjectVersion member.
				return this.ocx.ServiceObjectVersion;
			}
		}

		[DispId(29)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DeviceDescription
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("DeviceDescription", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.DeviceDescription;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(30)]
		public virtual string DeviceName
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("DeviceName", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.DeviceName;
			}
		}

		[DispId(57)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MaximumWeight
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("MaximumWeight", AxHost.ActiveXInvokeKind.PropertyGet);

				// Returned as the control's raw integer, with no unit conversion or scaling
				// applied in this wrapper.
				return this.ocx.MaximumWeight;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(61)]
		public virtual int WeightUnit
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("WeightUnit", AxHost.ActiveXInvokeKind.PropertyGet);

				// WeightUnit (DispId 61) and WeightUnits (DispId 62) are separate interface
				// members, and each getter forwards to its own counterpart.
				return this.ocx.WeightUnit;
			}
		}

		[DispId(62)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int WeightUnits
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("WeightUnits", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.WeightUnits;
			}
		}

		[DispId(11)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int BinaryConversion
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("BinaryConversion", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.BinaryConversion;
			}

			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("BinaryConversion", AxHost.ActiveXInvokeKind.PropertySet);

				// BinaryConversion is forwarded as a plain int. Any effect it has on string data
				// is applied inside the control, never by this class.
				this.ocx.BinaryConversion = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(51)]
		public virtual bool CapDisplay
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("CapDisplay", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.CapDisplay;
			}
		}

		[DispId(10)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoDisable
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("AutoDisable", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.AutoDisable;
			}

			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("AutoDisable", AxHost.ActiveXInvokeKind.PropertySet);

				// The flag goes straight to the control; this wrapper never reads AutoDisable
				// itself or disables anything on its own.
				this.ocx.AutoDisable = value;
			}
		}

		[DispId(12)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CapPowerReporting
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("CapPowerReporting", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.CapPowerReporting;
			}
		}

		[DispId(15)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DataCount
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("DataCount", AxHost.ActiveXInvokeKind.PropertyGet);

				// DataCount is read from the control each time. Nothing here counts DataEvent
				// deliveries.
				return this.ocx.DataCount;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(16)]
		public virtual bool DataEventEnabled
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("DataEventEnabled", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.DataEventEnabled;
			}

			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("DataEventEnabled", AxHost.ActiveXInvokeKind.PropertySet);

				// Enabling data events only updates the control's flag. Delivery still depends on
				// CreateSink having connected the event sink.
				this.ocx.DataEventEnabled = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(20)]
		public virtual int PowerNotify
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("PowerNotify", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.PowerNotify;
			}

			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("PowerNotify", AxHost.ActiveXInvokeKind.PropertySet);

				// PowerNotify is forwarded as an int, with no range check on this side.
				this.ocx.PowerNotify = value;
			}
		}

		[DispId(21)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PowerState
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("PowerState", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.PowerState;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(50)]
		public virtual bool AsyncMode
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("AsyncMode", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.AsyncMode;
			}

			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("AsyncMode", AxHost.ActiveXInvokeKind.PropertySet);

				// AsyncMode is stored only in the control. The forwarded methods below still
				// return synchronously to the caller whatever this is set to.
				this.ocx.AsyncMode = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(52)]
		public virtual bool CapDisplayText
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("CapDisplayText", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.CapDisplayText;
			}
		}

		[DispId(53)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CapPriceCalculating
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("CapPriceCalculating", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.CapPriceCalculating;
			}
		}

		[DispId(54)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CapTareWeight
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("CapTareWeight", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.CapTareWeight;
			}
		}

		[DispId(55)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CapZeroScale
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("CapZeroScale", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.CapZeroScale;
			}
		}

		[DispId(56)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int MaxDisplayTextChars
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("MaxDisplayTextChars", AxHost.ActiveXInvokeKind.PropertyGet);

				// The limit is reported, not enforced: DisplayText passes its string through
				// without comparing it to this value.
				return this.ocx.MaxDisplayTextChars;
			}
		}

		[DispId(58)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual decimal SalesPrice
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("SalesPrice", AxHost.ActiveXInvokeKind.PropertyGet);

				// Price values cross the interop boundary as decimal, as the interface declares
				// them. No rounding or currency formatting happens in this wrapper.
				return this.ocx.SalesPrice;
			}
		}

		[DispId(59)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TareWeight
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("TareWeight", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.TareWeight;
			}

			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("TareWeight", AxHost.ActiveXInvokeKind.PropertySet);

				// TareWeight is read-write and forwarded as an int, with no range check against
				// MaximumWeight or MinimumWeight here.
				this.ocx.TareWeight = value;
			}
		}

		[DispId(60)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual decimal UnitPrice
		{
			get
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("UnitPrice", AxHost.ActiveXInvokeKind.PropertyGet);

				return this.ocx.UnitPrice;
			}

			set
			{
				if (this.ocx == null)
					throw new AxHost.InvalidActiveXStateException("UnitPrice", AxHost.ActiveXInvokeKind.PropertySet);

				// UnitPrice is written as given. SetUnitPriceWithWeightUnit below is a separate
				// call that this setter does not invoke.
				this.ocx.UnitPrice = value;
			}
		}

        [DispId(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapStatisticsReporting
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapStatisticsReporting", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapStatisticsReporting;
            }
        }

        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapUpdateStatistics
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapUpdateStatistics", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapUpdateStatistics;
            }
        }

        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapCompareFirmwareVersion
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapCompareFirmwareVersion", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapCompareFirmwareVersion;
            }
        }

        [DispId(45)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapUpdateFirmware
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapUpdateFirmware", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapUpdateFirmware;
            }
        }

        [DispId(63)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapStatusUpdate
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapStatusUpdate", AxHost.ActiveXInvokeKind.PropertyGet);

                // Read-only capability flag. Whether StatusUpdateEvent ever fires depends on the
                // control, not on this value.
                return this.ocx.CapStatusUpdate;
            }
        }

        [DispId(64)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScaleLiveWeight
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ScaleLiveWeight", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.ScaleLiveWeight;
            }
        }

        [DispId(65)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StatusNotify
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StatusNotify", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.StatusNotify;
            }

            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("StatusNotify", AxHost.ActiveXInvokeKind.PropertySet);

                // StatusNotify is forwarded as an int. This class keeps no record of whether
                // status updates were requested.
                this.ocx.StatusNotify = value;
            }
        }

        [DispId(66)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ZeroValid
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ZeroValid", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.ZeroValid;
            }

            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ZeroValid", AxHost.ActiveXInvokeKind.PropertySet);

                // ZeroValid is a plain forward in both directions. The wrapper does not filter
                // zero weights out of ReadWeight results based on it.
                this.ocx.ZeroValid = value;
            }
        }

        [DispId(67)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapFreezeValue
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapFreezeValue", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapFreezeValue;
            }
        }

        [DispId(68)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapReadLiveWeightWithTare
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapReadLiveWeightWithTare", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapReadLiveWeightWithTare;
            }
        }

        [DispId(69)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapSetPriceCalculationMode
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapSetPriceCalculationMode", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapSetPriceCalculationMode;
            }
        }

        [DispId(90)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapSetUnitPriceWithWeightUnit
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapSetUnitPriceWithWeightUnit", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapSetUnitPriceWithWeightUnit;
            }
        }

        [DispId(91)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapSpecialTare
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapSpecialTare", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapSpecialTare;
            }
        }

        [DispId(92)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CapTarePriority
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CapTarePriority", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.CapTarePriority;
            }
        }

        [DispId(93)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinimumWeight
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MinimumWeight", AxHost.ActiveXInvokeKind.PropertyGet);

                // MinimumWeight is read-only and returned unchanged. Nothing here checks readings
                // against it.
                return this.ocx.MinimumWeight;
            }
        }

        [DispId(500)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DebugINIFile
        {
            get
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DebugINIFile", AxHost.ActiveXInvokeKind.PropertyGet);

                return this.ocx.DebugINIFile;
            }

            set
            {
                if (this.ocx == null)
                    throw new AxHost.InvalidActiveXStateException("DebugINIFile", AxHost.ActiveXInvokeKind.PropertySet);

                // The string goes to the control as given, including null or empty values, so any
                // handling of those is the control's.
                this.ocx.DebugINIFile = value;
            }
        }

        /// <summary>
        /// Custom accessors over the DataEventEvent field. MethodImplOptions.Synchronized locks
        /// this instance during add and remove, so two threads subscribing at once cannot drop each
        /// other's handler.
        /// </summary>
        public event _IOPOSPOSScaleEvents_DataEventEventHandler DataEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns a new delegate, so a RaiseOn call already holding the
                // old list is unaffected. Combining with a null field yields just the added
                // handler, and adding the same handler twice makes it run twice.
                DataEventEvent = (_IOPOSPOSScaleEvents_DataEventEventHandler)System.Delegate.Combine(DataEventEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence. Removing a handler that was
                // never added leaves the list unchanged, and removing the only one sets the field
                // back to null.
                DataEventEvent = (_IOPOSPOSScaleEvents_DataEventEventHandler)System.Delegate.Remove(DataEventEvent, value);
            }
        }

        /// <summary>
        /// Same locked combine and remove pattern as DataEvent, applied to DirectIOEventEvent.
        /// </summary>
        public event _IOPOSPOSScaleEvents_DirectIOEventEventHandler DirectIOEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DirectIOEventEvent = (_IOPOSPOSScaleEvents_DirectIOEventEventHandler)System.Delegate.Combine(DirectIOEventEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                DirectIOEventEvent = (_IOPOSPOSScaleEvents_DirectIOEventEventHandler)System.Delegate.Remove(DirectIOEventEvent, value);
            }
        }

        /// <summary>
        /// Same pattern again, over ErrorEventEvent.
        /// </summary>
        public event _IOPOSPOSScaleEvents_ErrorEventEventHandler ErrorEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ErrorEventEvent = (_IOPOSPOSScaleEvents_ErrorEventEventHandler)System.Delegate.Combine(ErrorEventEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ErrorEventEvent = (_IOPOSPOSScaleEvents_ErrorEventEventHandler)System.Delegate.Remove(ErrorEventEvent, value);
            }
        }

        /// <summary>
        /// Same pattern again, over StatusUpdateEventEvent.
        /// </summary>
        public event _IOPOSPOSScaleEvents_StatusUpdateEventEventHandler StatusUpdateEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                StatusUpdateEventEvent = (_IOPOSPOSScaleEvents_StatusUpdateEventEventHandler)System.Delegate.Combine(StatusUpdateEventEvent, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                StatusUpdateEventEvent = (_IOPOSPOSScaleEvents_StatusUpdateEventEventHandler)System.Delegate.Remove(StatusUpdateEventEvent, value);
            }
        }

        /// <summary>
        /// Two results come back: the int returned by the call itself and pResult from the out
        /// parameter, both copied unchanged from the control. When ocx is null, the throw happens
        /// before pResult is assigned, which C# allows because the method never returns normally.
        /// </summary>
        public virtual int CompareFirmwareVersion(string firmwareFileName, out int pResult)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CompareFirmwareVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int CompareFirmwareVersionResult = this.ocx.CompareFirmwareVersion(firmwareFileName, out pResult);
            return CompareFirmwareVersionResult;
        }

        /// <summary>
        /// The file name goes to the control exactly as passed. A null or nonexistent path is the
        /// control's to handle, since nothing is checked here.
        /// </summary>
        public virtual int UpdateFirmware(string firmwareFileName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateFirmware", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int UpdateFirmwareResult = this.ocx.UpdateFirmware(firmwareFileName);
            return UpdateFirmwareResult;
        }

        /// <summary>
        /// The control fills eight out values in one call, with timeout forwarded as the last
        /// argument. The wrapper relays them positionally, so the order here must keep matching the
        /// interface signature.
        /// </summary>
        public virtual int DoPriceCalculating(out int pWeightData, out int pTare, out decimal pUnitPrice, out decimal pUnitPriceX, out int pWeightUnitX, out int pWeightNumeratorX, out int pWeightDenominatorX, out decimal pPrice, int timeout)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DoPriceCalculating", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int DoPriceCalculatingResult = this.ocx.DoPriceCalculating(out pWeightData, out pTare, out pUnitPrice, out pUnitPriceX, out pWeightUnitX, out pWeightNumeratorX, out pWeightDenominatorX, out pPrice, timeout);
            return DoPriceCalculatingResult;
        }

        /// <summary>
        /// item and freeze are passed through untouched. Which item values are meaningful is
        /// decided by the control.
        /// </summary>
        public virtual int FreezeValue(int item, bool freeze)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FreezeValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int FreezeValueResult = this.ocx.FreezeValue(item, freeze);
            return FreezeValueResult;
        }

        /// <summary>
        /// Weight and tare arrive together from one control call. Timeout is forwarded unchanged,
        /// and the calling thread waits until the control returns.
        /// </summary>
        public virtual int ReadLiveWeightWithTare(out int pWeightData, out int pTare, int timeout)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReadLiveWeightWithTare", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int ReadLiveWeightWithTareResult = this.ocx.ReadLiveWeightWithTare(out pWeightData, out pTare, timeout);
            return ReadLiveWeightWithTareResult;
        }

        /// <summary>
        /// mode is forwarded as a raw int with no validation in this class.
        /// </summary>
        public virtual int SetPriceCalculationMode(int mode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPriceCalculationMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int SetPriceCalculationModeResult = this.ocx.SetPriceCalculationMode(mode);
            return SetPriceCalculationModeResult;
        }

        /// <summary>
        /// Both mode and data are forwarded unchanged. Their interpretation belongs entirely to the
        /// control.
        /// </summary>
        public virtual int SetSpecialTare(int mode, int data)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSpecialTare", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int SetSpecialTareResult = this.ocx.SetSpecialTare(mode, data);
            return SetSpecialTareResult;
        }

        /// <summary>
        /// priority is passed through as given, and the wrapper keeps no copy of it.
        /// </summary>
        public virtual int SetTarePriority(int priority)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTarePriority", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int SetTarePriorityResult = this.ocx.SetTarePriority(priority);
            return SetTarePriorityResult;
        }

        /// <summary>
        /// The four values go to the control in the same order as received. A zero
        /// weightDenominator is not intercepted here.
        /// </summary>
        public virtual int SetUnitPriceWithWeightUnit(decimal unitPrice, int weightUnit, int weightNumerator, int weightDenominator)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUnitPriceWithWeightUnit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int SetUnitPriceWithWeightUnitResult = this.ocx.SetUnitPriceWithWeightUnit(unitPrice, weightUnit, weightNumerator, weightDenominator);
            return SetUnitPriceWithWeightUnitResult;
        }

        /// <summary>
        /// pWeightData receives the control's weight value and timeout is forwarded untouched. Any
        /// waiting happens inside the control call, which blocks the calling thread until it
        /// returns.
        /// </summary>
        public virtual int ReadWeight(out int pWeightData, int timeout)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReadWeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int ReadWeightResult = this.ocx.ReadWeight(out pWeightData, timeout);
            return ReadWeightResult;
        }

        /// <summary>
        /// The string is sent as given, without trimming or length checks against
        /// MaxDisplayTextChars.
        /// </summary>
        public virtual int DisplayText(string data)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisplayText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int DisplayTextResult = this.ocx.DisplayText(data);
            return DisplayTextResult;
        }

        /// <summary>
        /// No arguments, no local state change; the return value is the control's.
        /// </summary>
        public virtual int ZeroScale()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ZeroScale", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int ZeroScaleResult = this.ocx.ZeroScale();
            return ZeroScaleResult;
        }

        /// <summary>
        /// The buffer string is only read by the control. Compare RetrieveStatistics, which passes
        /// it by ref so it can be replaced.
        /// </summary>
        public virtual int ResetStatistics(string statisticsBuffer)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ResetStatistics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int ResetStatisticsResult = this.ocx.ResetStatistics(statisticsBuffer);
            return ResetStatisticsResult;
        }

        /// <summary>
        /// ref lets the control both read the caller's buffer and replace it. After the call,
        /// pStatisticsBuffer holds whatever string the control put there.
        /// </summary>
        public virtual int RetrieveStatistics(ref string pStatisticsBuffer)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RetrieveStatistics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int RetrieveStatisticsResult = this.ocx.RetrieveStatistics(ref pStatisticsBuffer);
            return RetrieveStatisticsResult;
        }

        /// <summary>
        /// Forwarded the same way as ResetStatistics, with the buffer passed by value.
        /// </summary>
        public virtual int UpdateStatistics(string statisticsBuffer)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateStatistics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int UpdateStatisticsResult = this.ocx.UpdateStatistics(statisticsBuffer);
            return UpdateStatisticsResult;
        }

        /// <summary>
        /// The SO-prefixed members forward to the control like every other method and add no state
        /// of their own. This one and the next four return nothing.
        /// </summary>
        public virtual void SOData(int status)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.SOData(status);
        }

        /// <summary>
        /// pData and pString are both ref, so the control can read the caller's values and
        /// overwrite them in place.
        /// </summary>
        public virtual void SODirectIO(int eventNumber, ref int pData, ref string pString)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SODirectIO", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.SODirectIO(eventNumber, ref pData, ref pString);
        }

        /// <summary>
        /// pErrorResponse is passed by ref, so the control can read the caller's value and write
        /// back a different one, which the caller sees after the call.
        /// </summary>
        public virtual void SOError(int resultCode, int resultCodeExtended, int errorLocus, ref int pErrorResponse)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.SOError(resultCode, resultCodeExtended, errorLocus, ref pErrorResponse);
        }

        public virtual void SOOutputCompleteDummy(int outputID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOOutputCompleteDummy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.SOOutputCompleteDummy(outputID);
        }

        public virtual void SOStatusUpdate(int data)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOStatusUpdate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.SOStatusUpdate(data);
        }

        /// <summary>
        /// Returns the control's int directly; the wrapper does not look up or validate the value.
        /// </summary>
        public virtual int SOProcessID()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SOProcessID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int SOProcessIDResult = this.ocx.SOProcessID();
            return SOProcessIDResult;
        }

        /// <summary>
        /// level is forwarded as an int. Any resulting text is read separately through
        /// CheckHealthText.
        /// </summary>
        public virtual int CheckHealth(int level)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CheckHealth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int CheckHealthResult = this.ocx.CheckHealth(level);
            return CheckHealthResult;
        }

        /// <summary>
        /// timeout goes to the control unchanged, and the call blocks until the control returns.
        /// </summary>
        public virtual int ClaimDevice(int timeout)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClaimDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int ClaimDeviceResult = this.ocx.ClaimDevice(timeout);
            return ClaimDeviceResult;
        }

        public virtual int ClearInput()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearInput", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int ClearInputResult = this.ocx.ClearInput();
            return ClearInputResult;
        }

        /// <summary>
        /// Close forwards to the control only. It leaves ocx, the cookie and the event sink as they
        /// are; those stay connected until AxHost calls DetachSink.
        /// </summary>
        public virtual int Close()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int CloseResult = this.ocx.Close();
            return CloseResult;
        }

        /// <summary>
        /// command selects the operation, and pData and pString are both read and rewritten by the
        /// control through ref.
        /// </summary>
        public virtual int DirectIO(int command, ref int pData, ref string pString)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DirectIO", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int DirectIOResult = this.ocx.DirectIO(command, ref pData, ref pString);
            return DirectIOResult;
        }

        /// <summary>
        /// The local variable OpenResult hides the property of the same name inside this method. It
        /// holds only this call's return value.
        /// </summary>
        public virtual int Open(string deviceName)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int OpenResult = this.ocx.Open(deviceName);
            return OpenResult;
        }

        /// <summary>
        /// Forwarded as is. The wrapper does not check Claimed before releasing.
        /// </summary>
        public virtual int ReleaseDevice()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReleaseDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int ReleaseDeviceResult = this.ocx.ReleaseDevice();
            return ReleaseDeviceResult;
        }

        /// <summary>
        /// This step needs ocx already set, since the control itself is what gets connected. If ocx
        /// is null or connecting fails, the exception is caught, cookie stays null, and no event
        /// reaches the RaiseOn methods through this sink.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Created before the cookie because the ConnectionPointCookie constructor
                // registers this object as the sink.
                this.eventMulticaster = new AxOPOSPOSScaleEventMulticaster(this);
                // The typeof argument names the event interface that the control's connection
                // point must supply.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(OposPOSScaleLib._IOPOSPOSScaleEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Exceptions from Disconnect are caught so teardown continues. That includes the one
        /// raised when CreateSink never assigned cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// GetOcx returns the underlying COM object. The cast succeeds only if that object
        /// implements IOPOSPOSScale; otherwise the exception is caught and ocx keeps its prior
        /// value, which is null on first run.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (OposPOSScaleLib.IOPOSPOSScale)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can fire the event. Handlers run in subscription
        /// order with the same sender and e. When nothing is subscribed, nothing happens. An
        /// exception from one handler stops the ones after it.
        /// </summary>
        internal void RaiseOnDataEvent(object sender, _IOPOSPOSScaleEvents_DataEventEvent e)
        {
            if (this.DataEventEvent != null)
                this.DataEventEvent(sender, e);
        }

        /// <summary>
        /// Same null check and invocation as RaiseOnDataEvent, over the DirectIOEventEvent field.
        /// </summary>
        internal void RaiseOnDirectIOEvent(object sender, _IOPOSPOSScaleEvents_DirectIOEventEvent e)
        {
            if (this.DirectIOEventEvent != null)
                this.DirectIOEventEvent(sender, e);
        }

        /// <summary>
        /// Same pattern, over ErrorEventEvent; the event args object reaches every handler as one
        /// shared instance.
        /// </summary>
        internal void RaiseOnErrorEvent(object sender, _IOPOSPOSScaleEvents_ErrorEventEvent e)
        {
            if (this.ErrorEventEvent != null)
                this.ErrorEventEvent(sender, e);
        }

        /// <summary>
        /// Same pattern, over StatusUpdateEventEvent.
        /// </summary>
        internal void RaiseOnStatusUpdateEvent(object sender, _IOPOSPOSScaleEvents_StatusUpdateEventEvent e)
        {
            if (this.StatusUpdateEventEvent != null)
                this.StatusUpdateEventEvent(sender, e);
        }
    }
}
