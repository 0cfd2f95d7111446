/*
 * Hosts a COM control, identified by its CLSID, inside a Windows Forms AxHost and passes calls
 * through to it. AttachInterfaces casts the created control to _DMWC02 and stores it in ocx. Each
 * public method checks that ocx is set, then forwards its arguments and returns the control's int
 * result unchanged. CreateSink connects a multicaster to the control's _DMWC02Events connection
 * point, and DetachSink disconnects it. Exceptions in these three lifecycle methods are caught and
 * dropped.
 */
namespace AxMWC02Lib
{
    [System.Windows.Forms.AxHost.ClsidAttribute("{c97416a0-e5a6-4f5a-8362-eabb07ee3e4b}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxMWC02 : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, so the public methods throw until the
        /// control exists and the cast works.
        /// </summary>
        private MWC02Lib._DMWC02 ocx;
        private AxMWC02EventMulticaster eventMulticaster;
        /// <summary>
        /// Created in CreateSink and used by DetachSink to end the event connection.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the same CLSID as the attribute, so AxHost creates that control.
        /// </summary>
        public AxMWC02() : 
                base("c97416a0-e5a6-4f5a-8362-eabb07ee3e4b")
        {
        }
        
        public virtual int SetProfile(string uuid, string bProfile)
        {
            // Reports an unready control as InvalidActiveXStateException, naming the method,
            // instead of letting a NullReferenceException escape.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetProfile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetProfile(uuid, bProfile);
        }
        
        public virtual int DeleteRule()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteRule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteRule();
        }
        
        /// <summary>
        /// The eight strings reach the control unchanged and in the same order.
        /// </summary>
        public virtual int CreateRule(string par1, string par2, string par3, string par4, string par5, string par6, string par7, string par8)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateRule", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateRule(par1, par2, par3, par4, par5, par6, par7, par8);
        }
        
        public virtual int LoadFWDriver()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFWDriver", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LoadFWDriver();
        }
        
        public virtual int StartFWDriver()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartFWDriver", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartFWDriver();
        }
        
        public virtual int StopFWDriver()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopFWDriver", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopFWDriver();
        }
        
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxMWC02EventMulticaster(this);
                // If connecting fails, the exception is swallowed and cookie keeps its earlier
                // value, null on first use.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MWC02Lib._DMWC02Events));
            }
            catch (System.Exception )
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // When cookie is null, the call throws and the catch below absorbs it.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not support _DMWC02, the cast throws and ocx stays null.
                this.ocx = ((MWC02Lib._DMWC02)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMWC02EventMulticaster : MWC02Lib._DMWC02Events
    {
        /// <summary>
        /// Reference back to the hosting control.
        /// </summary>
        private AxMWC02 parent;
        
        public AxMWC02EventMulticaster(AxMWC02 parent)
        {
            this.parent = parent;
        }
    }
}
