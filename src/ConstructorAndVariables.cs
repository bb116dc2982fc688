/*
 * Defines the per-instance state and helpers for an S+ user module. A nested SplusNVRAM structure
 * holds the module's flags, strings, address tables and numeric arrays, and DBTABLEITEM supplies
 * the linear/DB pairs for its table. The module class derives from SplusObject and forwards its
 * name, reference ID and encoding to the base constructor, while its initialize hook does nothing.
 * Small wrappers around CEvent and CMutex turn their bool results into 1 or 0, as IsNull does for
 * null checks, so callers get integer results. One static critical section is shared by every
 * instance of the class.
 */
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.SimplSharp.CrestronSockets;
namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : SplusObject
    {
        /// <summary>
        /// Static, so one lock object serves all instances of the module class in the process
        /// rather than one per instance.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Empty override: no setup runs here, so any state must come from field initializers or
        /// the constructor.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            
            
        }
        
        /// <summary>
        /// Only chains to SplusObject; no fields of this class are assigned here.
        /// </summary>
        public UserModuleClass_LANRERIX ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) { }
        
        
        
        
        
        //*****************************************************************************************
        public int IsNull( object obj )
        {
            // Gives an integer flag instead of a bool, e.g. IsNull(null) is 1 and IsNull on any
            // object is 0.
            return (obj == null) ? 1 : 0;
        }
        
        /// <summary>
        /// Attribute indexes on the members below run from 0 to 59 in declaration order, with -1
        /// marking the structure itself.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            /// <summary>
            /// Array of DBTABLEITEM pairs. Like every array and CrestronString field in this
            /// structure, it has no initializer, so it stays null until assigned.
            /// </summary>
            [SplusStructAttribute(0, true, true)]
            public DBTABLEITEM[] DBTABLE;
            /// <summary>
            /// Scalar ushort and uint members all start at 0, so every flag reads as clear on a
            /// fresh instance.
            /// </summary>
            [SplusStructAttribute(1, false, true)]
            public ushort SEMAPHORE = 0;
            [SplusStructAttribute(2, false, true)]
            public ushort WAITING = 0;
            [SplusStructAttribute(3, false, true)]
            public ushort IN_PROGRESS = 0;
            [SplusStructAttribute(4, false, true)]
            public ushort WAITFORRESPONSE = 0;
            [SplusStructAttribute(5, false, true)]
            public ushort TXRXBUSY = 0;
            [SplusStructAttribute(6, false, true)]
            public ushort TAG32 = 0;
            /// <summary>
            /// Names ending in __DOLLAR__ are CrestronString members. These, and the string arrays
            /// at indexes 23 to 30 and 50 to 53, also start null.
            /// </summary>
            [SplusStructAttribute(7, false, true)]
            public CrestronString TAG32__DOLLAR__;
            [SplusStructAttribute(8, false, true)]
            public CrestronString TOSEND__DOLLAR__;
            [SplusStructAttribute(9, false, true)]
            public CrestronString RECEIVED__DOLLAR__;
            [SplusStructAttribute(10, false, true)]
            public ushort RCVDCHECKSUM = 0;
            [SplusStructAttribute(11, false, true)]
            public ushort COMMANDTYPE = 0;
            [SplusStructAttribute(12, false, true)]
            public CrestronString STARTADDRESS__DOLLAR__;
            [SplusStructAttribute(13, false, true)]
            public CrestronString SIZE__DOLLAR__;
            [SplusStructAttribute(14, false, true)]
            public CrestronString DATATOWRITE__DOLLAR__;
            [SplusStructAttribute(15, false, true)]
            public ushort[] MUTEHW;
            [SplusStructAttribute(16, false, true)]
            public ushort[] ACTIVEPRESET;
            [SplusStructAttribute(17, false, true)]
            public uint DEFINITIONTABLEADDRESS = 0;
            [SplusStructAttribute(18, false, true)]
            public uint[] VOLADDRESSCH;
            [SplusStructAttribute(19, false, true)]
            public ushort PRESETBUSY = 0;
            [SplusStructAttribute(20, false, true)]
            public ushort WAITFORPRESETADDRESS = 0;
            [SplusStructAttribute(21, false, true)]
            public ushort WAITFORVOLUME = 0;
            [SplusStructAttribute(22, false, true)]
            public ushort PRESETSAVE = 0;
            [SplusStructAttribute(23, false, true)]
            public CrestronString[] STARTADDRESSVOLUMECH1__DOLLAR__;
            [SplusStructAttribute(24, false, true)]
            public CrestronString[] STARTADDRESSVOLUMECH2__DOLLAR__;
            [SplusStructAttribute(25, false, true)]
            public CrestronString[] STARTADDRESSVOLUMECH3__DOLLAR__;
            [SplusStructAttribute(26, false, true)]
            public CrestronString[] STARTADDRESSVOLUMECH4__DOLLAR__;
            [SplusStructAttribute(27, false, true)]
            public CrestronString[] STARTADDRESSVOLUMECH5__DOLLAR__;
            [SplusStructAttribute(28, false, true)]
            public CrestronString[] STARTADDRESSVOLUMECH6__DOLLAR__;
            [SplusStructAttribute(29, false, true)]
            public CrestronString[] STARTADDRESSVOLUMECH7__DOLLAR__;
            [SplusStructAttribute(30, false, true)]
            public CrestronString[] STARTADDRESSVOLUMECH8__DOLLAR__;
            /// <summary>
            /// Signed int arrays sit beside the uint read-back arrays that follow, so assigning a
            /// value from one to the other takes an explicit cast in C#.
            /// </summary>
            [SplusStructAttribute(31, false, true)]
            public int[] VOLVALCH;
            [SplusStructAttribute(32, false, true)]
            public int[] VOLVALCHDB;
            [SplusStructAttribute(33, false, true)]
            public uint[] VOLVALCHLONGINTREAD;
            [SplusStructAttribute(34, false, true)]
            public uint[] VOLVALUECHFLOATREAD;
            [SplusStructAttribute(35, false, true)]
            public ushort[] PARAMETERSINPUTEQUALIZER;
            [SplusStructAttribute(36, false, true)]
            public ushort[] PARAMETERSOUTPUTEQUALIZER;
            [SplusStructAttribute(37, false, true)]
            public ushort[] PARAMETERSINPUTGAIN;
            [SplusStructAttribute(38, false, true)]
            public ushort[] PARAMETERSOUTPUTGAIN;
            [SplusStructAttribute(39, false, true)]
            public uint[] USERAREAADDRESSCH;
            [SplusStructAttribute(40, false, true)]
            public uint[] USERAREAADDRESSCHAUX;
            [SplusStructAttribute(41, false, true)]
            public ushort POSITION = 0;
            [SplusStructAttribute(42, false, true)]
            public uint[] VOLVALCHLONGINTREADDB;
            [SplusStructAttribute(43, false, true)]
            public ushort RCVDID = 0;
            [SplusStructAttribute(44, false, true)]
            public ushort RCVDCH = 0;
            [SplusStructAttribute(45, false, true)]
            public ushort[] MUTESTATUS;
            [SplusStructAttribute(46, false, true)]
            public ushort[] INPUTENABLED;
            [SplusStructAttribute(47, false, true)]
            public CrestronString NEWCRC16__DOLLAR__;
            [SplusStructAttribute(48, false, true)]
            public ushort WAITFORALARMMAGICKEY = 0;
            [SplusStructAttribute(49, false, true)]
            public ushort WAITFORALARMSTATUS = 0;
            [SplusStructAttribute(50, false, true)]
            public CrestronString[] PARAMETERSTFRB;
            [SplusStructAttribute(51, false, true)]
            public CrestronString[] PARAMETERSPTDETECTVOUTRB;
            [SplusStructAttribute(52, false, true)]
            public CrestronString[] PARAMETERSPTDETECTIOUTRB;
            [SplusStructAttribute(53, false, true)]
            public CrestronString[] PARAMETERSPTDETECTVINRB;
            [SplusStructAttribute(54, false, true)]
            public ushort VAR_INTONEALARM = 0;
            [SplusStructAttribute(55, false, true)]
            public ushort VAR_OUTTONEALARM = 0;
            [SplusStructAttribute(56, false, true)]
            public ushort VAR_LOADALARM = 0;
            [SplusStructAttribute(57, false, true)]
            public ushort VAR_TRASFOPRESENT = 0;
            [SplusStructAttribute(58, false, true)]
            public ushort MASKALARMS = 0;
            [SplusStructAttribute(59, false, true)]
            public ushort ALARMCLOCKIDX = 0;
            
            
            /// <summary>
            /// Hands the owning module to SplusStructureBase. Unlike DBTABLEITEM, it passes no
            /// volatility flag.
            /// </summary>
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Each member hides the CEvent member of the same name with new, so the int results apply
        /// only when called through a __CEvent__ reference. Through a CEvent reference, the bool
        /// versions run.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() { }
            public new void Close() { base.Close(); }
            public new int Reset() { return base.Reset() ? 1 : 0; } 
            public new int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// Returns 1 when the event is signalled within timeOutInMs and 0 when the wait ends
            /// without it, e.g. Wait(500) on an unset event gives 0 once the 500 ms pass.
            /// </summary>
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Same hiding pattern as __CEvent__: Close and ReleaseMutex pass straight through, and
        /// only WaitForMutex changes its result type.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() { }
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            /// <summary>
            /// Maps the base bool to 1 when the mutex is acquired and 0 otherwise.
            /// </summary>
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
    }
    
    /// <summary>
    /// One table row pairing a linear value with a DB value, both ints starting at 0.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class DBTABLEITEM : SplusStructureBase
    {
    
        [SplusStructAttribute(0, false, true)]
        public int LINEAR = (int)0;
        [SplusStructAttribute(1, false, true)]
        public int DB = (int)0;
        
        
        /// <summary>
        /// The caller chooses volatility here, unlike SplusNVRAM, whose constructor takes only the
        /// owner.
        /// </summary>
        public DBTABLEITEM( SplusObject __caller__, bool bIsStructureVolatile ) : base( __caller__, bIsStructureVolatile ) {}
        
        
    }
    
}
