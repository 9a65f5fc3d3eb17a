/*
 * Hosts a COM cash drawer control inside Windows Forms and relays its properties, methods and
 * events to .NET callers. AxOPOSCashDrawer derives from AxHost. Once the control exists,
 * AttachInterfaces stores its _DCoCash interface in ocx, and each property and method then
 * forwards to it, or throws InvalidActiveXStateException while ocx is still null. CreateSink
 * connects an AxOPOSCashDrawerEventMulticaster to the control's _DCoCashEvents connection point.
 * The control calls that multicaster, which wraps the arguments in one of the two event-data
 * classes and has the host invoke the matching .NET event. For DirectIOEvent, changes the handlers
 * make to pData and pString travel back to the control through ref parameters.
 */
namespace AxCOCASHLib {
    /// <summary>
    ///Client-side type wrapping an ActiveX control.
    ///</summary>
    [System.ComponentModel.DefaultEvent("DirectIOEvent")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{a9cd2886-061d-11d4-b62b-00004c937f50}")]
    public class AxOPOSCashDrawer : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Interface to the live control, set only by AttachInterfaces. It stays null before the
        /// control is created, and also if the cast there fails. Every member of this class checks
        /// it first, so a null here makes every call throw InvalidActiveXStateException instead of
        /// a NullReferenceException.
        /// </summary>
        private COCASHLib._DCoCash ocx;
        
        /// <summary>
        /// Sink object that the control calls back into. It is created in CreateSink and holds a
        /// reference back to this host, so events can reach the .NET subscribers.
        /// </summary>
        private AxOPOSCashDrawerEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection created in CreateSink and released in DetachSink. It is not assigned if
        /// building the connection throws, because CreateSink discards that exception.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the control's class ID to AxHost, which uses it to create the COM object. No
        /// property or method can be used until AxHost has created the control and AttachInterfaces
        /// has run.
        /// </summary>
        public AxOPOSCashDrawer() : 
                base("a9cd2886-061d-11d4-b62b-00004c937f50") {            
            // Registers AboutBox as the handler AxHost calls when an About box is requested. That
            // call therefore goes through the same null check as the other methods.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Every property below follows this pattern. The getter and setter check ocx, then read or
        /// write the control's property of the same name directly, with no caching in this class.
        /// Hidden serialization keeps the Windows Forms designer from writing these values into
        /// generated setup code, so they only reach the control through code that runs after it
        /// exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int BinaryConversion {
            get {
                // The exception names the property and says whether a get or a set was attempted.
                // The caller can tell which access failed without a stack trace into COM.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BinaryConversion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BinaryConversion;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BinaryConversion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control unchanged. Any range or state rule is left to the
                // control, so an invalid value surfaces however the control reports it, not as a
                // .NET argument exception.
                this.ocx.BinaryConversion = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CheckHealthText {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckHealthText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CheckHealthText;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckHealthText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CheckHealthText = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Claimed {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Claimed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Claimed;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Claimed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Claimed = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DeviceEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeviceEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeviceEnabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeviceEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeviceEnabled = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool FreezeEvents {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FreezeEvents", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FreezeEvents;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FreezeEvents", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FreezeEvents = value;
            }
        }
        
        /// <summary>
        /// The result code of the last control operation is read live on each get. It is the
        /// companion of the int values that the methods below return unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ResultCode {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResultCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResultCode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResultCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResultCode = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ResultCodeExtended {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResultCodeExtended", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResultCodeExtended;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResultCodeExtended", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResultCodeExtended = value;
            }
        }
        
        /// <summary>
        /// This wrapper property is named CtlState, but it reads and writes the control's State
        /// member. Code that searches the wrapper for State will not find it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int CtlState {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The getter and setter both target ocx.State, not a member named CtlState.
                return this.ocx.State;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.State = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ControlObjectDescription {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlObjectDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlObjectDescription;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlObjectDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlObjectDescription = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ControlObjectVersion {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlObjectVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ControlObjectVersion;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ControlObjectVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ControlObjectVersion = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ServiceObjectDescription {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServiceObjectDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServiceObjectDescription;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServiceObjectDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServiceObjectDescription = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ServiceObjectVersion {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServiceObjectVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServiceObjectVersion;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ServiceObjectVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServiceObjectVersion = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DeviceDescription {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeviceDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeviceDescription;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeviceDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeviceDescription = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DeviceName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeviceName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeviceName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeviceName = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int CapPowerReporting {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapPowerReporting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CapPowerReporting;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapPowerReporting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CapPowerReporting = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PowerNotify {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PowerNotify", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PowerNotify;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PowerNotify", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PowerNotify = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PowerState {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PowerState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PowerState;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PowerState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PowerState = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CapStatus {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CapStatus;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CapStatus = value;
            }
        }
        
        /// <summary>
        /// The drawer status is read from the control on every get, so two reads in a row can
        /// differ if the control's state changes between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawerOpened {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawerOpened", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawerOpened;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawerOpened", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawerOpened = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CapStatusMultiDrawerDetect {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapStatusMultiDrawerDetect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CapStatusMultiDrawerDetect;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapStatusMultiDrawerDetect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CapStatusMultiDrawerDetect = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int OpenResult {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OpenResult;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OpenResult = value;
            }
        }
        
        /// <summary>
        /// The dispatch IDs skip from 21 to 35 here. Each ID is attached to its member by the
        /// attribute, so moving members within the file does not change them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CapStatisticsReporting {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapStatisticsReporting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CapStatisticsReporting;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapStatisticsReporting", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CapStatisticsReporting = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CapUpdateStatistics {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapUpdateStatistics", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CapUpdateStatistics;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapUpdateStatistics", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CapUpdateStatistics = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CapCompareFirmwareVersion {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapCompareFirmwareVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CapCompareFirmwareVersion;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapCompareFirmwareVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CapCompareFirmwareVersion = value;
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CapUpdateFirmware {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapUpdateFirmware", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CapUpdateFirmware;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CapUpdateFirmware", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CapUpdateFirmware = value;
            }
        }
        
        /// <summary>
        /// Backing delegate for DirectIOEvent. It is null while nobody is subscribed, which is why
        /// RaiseOnDirectIOEvent checks it before invoking.
        /// </summary>
        private _DCoCashEvents_DirectIOEventEventHandler _DCoCashEvents_DirectIOEventEvent;
        
        /// <summary>
        /// Backing delegate for StatusUpdateEvent. It is null with no subscribers, in the same way
        /// as the DirectIOEvent field.
        /// </summary>
        private _DCoCashEvents_StatusUpdateEventEventHandler _DCoCashEvents_StatusUpdateEventEvent;
        
        /// <summary>
        /// Custom accessors store handlers in the private field above, so the multicaster's calls
        /// can reach them through the Raise methods. Synchronized makes each add or remove lock on
        /// this instance, so concurrent subscriptions do not lose each other.
        /// </summary>
        public event _DCoCashEvents_DirectIOEventEventHandler DirectIOEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine treats a null field as empty. The first subscriber becomes the
                // whole list, and later ones are appended and run in that order.
                this._DCoCashEvents_DirectIOEventEvent = ((_DCoCashEvents_DirectIOEventEventHandler)(System.Delegate.Combine(this._DCoCashEvents_DirectIOEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove leaves the list unchanged if the handler was never added.
                // Removing the last handler sets the field back to null.
                this._DCoCashEvents_DirectIOEventEvent = ((_DCoCashEvents_DirectIOEventEventHandler)(System.Delegate.Remove(this._DCoCashEvents_DirectIOEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Same add and remove scheme as DirectIOEvent, applied to the status field. It locks on
        /// this instance too, so add and remove calls on either event wait for each other.
        /// </summary>
        public event _DCoCashEvents_StatusUpdateEventEventHandler StatusUpdateEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this._DCoCashEvents_StatusUpdateEventEvent = ((_DCoCashEvents_StatusUpdateEventEventHandler)(System.Delegate.Combine(this._DCoCashEvents_StatusUpdateEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this._DCoCashEvents_StatusUpdateEventEvent = ((_DCoCashEvents_StatusUpdateEventEventHandler)(System.Delegate.Remove(this._DCoCashEvents_StatusUpdateEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Each method from here on checks ocx, reports MethodInvoke if it is null, and otherwise
        /// calls the control's method of the same name. The int result is returned exactly as the
        /// control produced it, with no check here, so callers must inspect it themselves or read
        /// ResultCode.
        /// </summary>
        public virtual int ResetStatistics(string statisticsBuffer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetStatistics", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ResetStatistics(statisticsBuffer);
            return returnValue;
        }
        
        /// <summary>
        /// The buffer is passed by ref, so whatever string the control writes into it is visible in
        /// the caller's variable after the call returns.
        /// </summary>
        public virtual int RetrieveStatistics(ref string statisticsBuffer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RetrieveStatistics", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.RetrieveStatistics(ref statisticsBuffer);
            return returnValue;
        }
        
        public virtual int UpdateStatistics(string statisticsBuffer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateStatistics", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.UpdateStatistics(statisticsBuffer);
            return returnValue;
        }
        
        /// <summary>
        /// This method yields two results: the int return value from the control, and the value the
        /// control writes into result through the ref parameter.
        /// </summary>
        public virtual int CompareFirmwareVersion(string firmwareFileName, ref int result) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CompareFirmwareVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.CompareFirmwareVersion(firmwareFileName, ref result);
            return returnValue;
        }
        
        /// <summary>
        /// The file name is forwarded unchanged. Any check that the file exists or is valid happens
        /// in the control, not here.
        /// </summary>
        public virtual int UpdateFirmware(string firmwareFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateFirmware", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.UpdateFirmware(firmwareFileName);
            return returnValue;
        }
        
        /// <summary>
        /// Besides direct calls, this is also reached through the delegate registered in the
        /// constructor. If the control has not been created, the AboutBox request fails with
        /// InvalidActiveXStateException.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// The device name is passed straight to the control. Whether opening succeeded shows in
        /// the returned int and, separately, in the OpenResult property.
        /// </summary>
        public virtual int Open(string deviceName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Open(deviceName);
            return returnValue;
        }
        
        public virtual int Close() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Close();
            return returnValue;
        }
        
        /// <summary>
        /// Claim and ClaimDevice below both take a timeout, but they forward to different control
        /// members. Changing one does not affect the other.
        /// </summary>
        public virtual int Claim(int timeout) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Claim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Claim(timeout);
            return returnValue;
        }
        
        /// <summary>
        /// The counterpart of Claim at the wrapper level. Release and ReleaseDevice each call a
        /// separate member of the control.
        /// </summary>
        public virtual int Release() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Release", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Release();
            return returnValue;
        }
        
        public virtual int CheckHealth(int level) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckHealth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.CheckHealth(level);
            return returnValue;
        }
        
        /// <summary>
        /// Both pData and pString are ref, so values the control writes back replace the caller's
        /// values. The command number is passed in unchanged.
        /// </summary>
        public virtual int DirectIO(int command, ref int pData, ref string pString) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DirectIO", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.DirectIO(command, ref pData, ref pString);
            return returnValue;
        }
        
        /// <summary>
        /// This method has no return value from the control. Results can only come back through the
        /// two ref parameters.
        /// </summary>
        public virtual void SODirectIO(int eventNumber, ref int pData, ref string pString) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SODirectIO", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SODirectIO(eventNumber, ref pData, ref pString);
        }
        
        /// <summary>
        /// The int is forwarded as is, and nothing is returned to the caller.
        /// </summary>
        public virtual void SOStatusUpdate(int data) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOStatusUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SOStatusUpdate(data);
        }
        
        public virtual int SOProcessID() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOProcessID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SOProcessID();
            return returnValue;
        }
        
        /// <summary>
        /// This forwards to the control's ClaimDevice member, which is distinct from the Claim
        /// member called by the Claim method above.
        /// </summary>
        public virtual int ClaimDevice(int timeout) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClaimDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ClaimDevice(timeout);
            return returnValue;
        }
        
        public virtual int ReleaseDevice() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReleaseDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ReleaseDevice();
            return returnValue;
        }
        
        public virtual int OpenDrawer() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenDrawer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.OpenDrawer();
            return returnValue;
        }
        
        /// <summary>
        /// The four values are passed to the control in the declared order without validation.
        /// Swapping arguments at a call site will not be caught here.
        /// </summary>
        public virtual int WaitForDrawerClose(int beepTimeout, int beepFrequency, int beepDuration, int beepDelay) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaitForDrawerClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.WaitForDrawerClose(beepTimeout, beepFrequency, beepDuration, beepDelay);
            return returnValue;
        }
        
        /// <summary>
        /// AxHost calls this to connect events. It relies on AttachInterfaces having already set
        /// ocx, because the connection is built against that object. Any exception is discarded, so
        /// a failed connection shows up only as events never being raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster is created before the connection so the connection point has an
                // object to call. The multicaster keeps this host as its parent.
                this.eventMulticaster = new AxOPOSCashDrawerEventMulticaster(this);
                // Connects the multicaster as the control's _DCoCashEvents sink. From here on the
                // control invokes the multicaster's DirectIOEvent and StatusUpdateEvent methods.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(COCASHLib._DCoCashEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this to stop events. Afterward the control no longer calls the multicaster,
        /// so no handlers run.
        /// </summary>
        protected override void DetachSink() {
            try {
                // If CreateSink never assigned a cookie, this call throws, and the catch below
                // absorbs that exception along with any failure from Disconnect itself.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists, and it is the only place ocx is assigned.
        /// If the object does not implement _DCoCash, the cast throws, the exception is swallowed,
        /// and ocx stays null, so every member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((COCASHLib._DCoCash)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by the multicaster in this file to run the DirectIOEvent handlers. The sender it
        /// receives is this host, not the COM object. With no subscribers nothing runs, and the
        /// event object keeps the values it was built with.
        /// </summary>
        internal void RaiseOnDirectIOEvent(object sender, _DCoCashEvents_DirectIOEventEvent e) {
            if ((this._DCoCashEvents_DirectIOEventEvent != null)) {
                // All handlers receive the same event object, so each one sees fields changed by
                // the handlers before it. The last write to pData or pString is the one sent back
                // to the control.
                this._DCoCashEvents_DirectIOEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Runs StatusUpdateEvent handlers for the multicaster. If there are no subscribers, the
        /// status value is simply dropped.
        /// </summary>
        internal void RaiseOnStatusUpdateEvent(object sender, _DCoCashEvents_StatusUpdateEventEvent e) {
            if ((this._DCoCashEvents_StatusUpdateEventEvent != null)) {
                this._DCoCashEvents_StatusUpdateEventEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    ///Provides data for the DirectIOEvent event.
    ///</summary>
    public class _DCoCashEvents_DirectIOEventEvent {
        /// <summary>
        /// Public mutable fields hold the callback's values. The multicaster copies pData and
        /// pString back to the control after the handlers run, but not eventNumber, so changing
        /// eventNumber in a handler has no effect outside .NET.
        /// </summary>
        public int eventNumber;
        /// <summary>
        /// A handler may overwrite this value. Whatever it holds when the last handler returns is
        /// written into the control's ref argument.
        /// </summary>
        public int pData;
        /// <summary>
        /// Handled like pData. The string a handler leaves here, including null, is returned to the
        /// control.
        /// </summary>
        public string pString;

        /// <summary>
        /// Copies the three values the control supplied. The multicaster builds a fresh instance
        /// for each callback, so handlers never share state across events.
        /// </summary>
        public _DCoCashEvents_DirectIOEventEvent(int eventNumber, int pData, string pString) {
                    this.eventNumber = eventNumber;
                    this.pData = pData;
                    this.pString = pString;
        }
    }
    
    /// <summary>
    ///Provides data for the StatusUpdateEvent event.
    ///</summary>
    public class _DCoCashEvents_StatusUpdateEventEvent {
        /// <summary>
        /// Status value from the control, passed to handlers as is. Nothing writes it back, because
        /// the callback has no ref parameter.
        /// </summary>
        public int data;

        public _DCoCashEvents_StatusUpdateEventEvent(int data) {
                    this.data = data;
        }
    }
    
    /// <summary>
    ///Handles event multicasting.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxOPOSCashDrawerEventMulticaster : COCASHLib._DCoCashEvents {
        
        /// <summary>
        /// The host whose Raise methods are called. It is also used as the sender seen by every
        /// handler.
        /// </summary>
        private AxOPOSCashDrawer parent;
        
        /// <summary>
        /// Built by CreateSink with the owning host. A multicaster without a parent would fail when
        /// the first event arrives.
        /// </summary>
        public AxOPOSCashDrawerEventMulticaster(AxOPOSCashDrawer parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The control calls this through the connection point. For example, a call with pData 5
        /// and pString "a", where one handler sets e.pData to 7, returns 7 and "a" to the control.
        /// With no handler, 5 and "a" go back unchanged.
        /// </summary>
        public virtual void DirectIOEvent(int eventNumber, ref int pData, ref string pString) {
            _DCoCashEvents_DirectIOEventEvent e = new _DCoCashEvents_DirectIOEventEvent(eventNumber, pData, pString);
            // Handlers run synchronously inside this callback, so the control does not get its ref
            // values back until every handler has returned.
            this.parent.RaiseOnDirectIOEvent(this.parent, e);
            // The copy-back must happen after the Raise call, or handler changes would be lost.
            // This is the only path by which a .NET handler can answer the control.
            pData = e.pData;
            pString = e.pString;
        }
        
        /// <summary>
        /// A one-way notification. The value is wrapped and handed to the host's subscribers, and
        /// nothing is returned to the control.
        /// </summary>
        public virtual void StatusUpdateEvent(int data) {
            _DCoCashEvents_StatusUpdateEventEvent e = new _DCoCashEvents_StatusUpdateEventEvent(data);
            this.parent.RaiseOnStatusUpdateEvent(this.parent, e);
        }
    }
    
    /// <summary>
    ///Represents the method that will handle the DirectIOEvent event of a AxOPOSCashDrawer.
    ///</summary>
    public delegate void _DCoCashEvents_DirectIOEventEventHandler(object sender, _DCoCashEvents_DirectIOEventEvent e);
    
    /// <summary>
    ///Represents the method that will handle the StatusUpdateEvent event of a AxOPOSCashDrawer.
    ///</summary>
    public delegate void _DCoCashEvents_StatusUpdateEventEventHandler(object sender, _DCoCashEvents_StatusUpdateEventEvent e);
}
