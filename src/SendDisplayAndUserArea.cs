/*
 * Builds and sends framed command packets to a networked device and turns its per-channel state
 * into panel feedback. Channels come in pairs, two per module, and several methods map a 1-based
 * channel to a module with (channel - 1) / 2. Each send path fills shared request fields
 * (COMMANDTYPE, STARTADDRESS$, SIZE$, DATATOWRITE$), frames them into TOSEND$, appends a checksum,
 * escapes the frame, adds a closing byte 3 and writes the result to TX$. SEND also takes the
 * TXRXBUSY lock and starts a response timer whose callback releases it. The user-area read and
 * write helpers must set these shared fields before they call SEND, because SEND reads them.
 */
using System;
using System.Linq;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : SplusObject
    {
        private void VOLDISPLAY(SplusExecutionContext __context__, ushort I, ushort MODULE)
        {
            
            ushort X = 0;
            
            
            __context__.SourceCodeLine = 955;
            // DISPLAY OF MUTE COMMANDS
            __context__.SourceCodeLine = 959;
            // A slot is marked disabled (1) unless INPUTENABLED holds exactly 1, so any other
            // value also counts as disabled.
            X = (ushort)((MODULE * 2) + 1);
            __context__.SourceCodeLine = 960;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED [ X ] == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 961;
                CHANNELDISABLED [ X]  .Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 963;
                CHANNELDISABLED [ X]  .Value = (ushort) ( 1 ) ; 
                } 
            
            
            __context__.SourceCodeLine = 965;
            // SOURCE OF MUTECH1_FB SIGNAL
            __context__.SourceCodeLine = 972;
            X = (ushort)((MODULE * 2) + 2);
            __context__.SourceCodeLine = 973;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED [ X ] == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 974;
                CHANNELDISABLED [ X]  .Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 976;
                CHANNELDISABLED [ X]  .Value = (ushort) ( 1 ) ; 
                } 
            
            
            __context__.SourceCodeLine = 978;
            // SOURCE OF MUTECH2_FB SIGNAL
            // DISPLAY OF LINEARVOLUME COMMANDS
            __context__.SourceCodeLine = 985;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED [ I ] == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 987;
                // Maps the dB level to the analog range with an offset of 40 and a step of 1424.
                // For example, -40 dB gives 0, 0 dB gives 56960 and +6 dB gives 65504.
                VOL_FB [ I]  .Value = (ushort) ( ( (_SplusNVRAM.VOLVALCHDB[ I ] + 40) * 1424 ) ) ; 
                __context__.SourceCodeLine = 988;
                CHANNELDISABLED [ I]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 990;
                MakeString ( VOLDB__DOLLAR__ [ I ] , "{0:d}dB", _SplusNVRAM.VOLVALCHDB[ I ]) ; 
                __context__.SourceCodeLine = 992;
                // The mute state comes from the level alone: exactly -40 dB counts as muted, and
                // any other level counts as unmuted.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.VOLVALCHDB [ I ] == Functions.ToSignedLongInteger( -(40) ) ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 993;
                    _SplusNVRAM.MUTESTATUS [ I] = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 995;
                    _SplusNVRAM.MUTESTATUS [ I] = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 996;
                MUTESTATUS_FB [ I]  .Value = (ushort) ( _SplusNVRAM.MUTESTATUS[ I ] ) ; 
                } 
            
            
            }
            
        /// <summary>
        /// Marks both input slots of the module as not enabled (MODULE*2+1 and the next one), using
        /// the same numbering as VOLDISPLAY. Module 2, for example, clears slots 5 and 6.
        /// </summary>
        private void INPUTENABLERESET(SplusExecutionContext __context__, ushort MODULE)
        {
            
            ushort X = 0;
            
            
            __context__.SourceCodeLine = 1012;
            X = (ushort)((MODULE * 2) + 1);
            __context__.SourceCodeLine = 1013;
            _SplusNVRAM.INPUTENABLED [ X] = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 1014;
            X = (ushort) ( (X + 1) ) ; 
            __context__.SourceCodeLine = 1015;
            _SplusNVRAM.INPUTENABLED [ X] = (ushort) ( 0 ) ; 
            
            }
            
        /// <summary>
        /// Sends the request described by the shared fields, but only while no other exchange holds
        /// TXRXBUSY. If the lock is held, the call does nothing, and the request is dropped without
        /// notice rather than queued.
        /// </summary>
        private void SEND(SplusExecutionContext __context__)
        {
            
            ushort CHECKSUMFULL = 0;
            
            
            // Taking the lock before the frame is built keeps a second SEND from overwriting
            // TOSEND$ or the shared request fields while this exchange is pending.
            __context__.SourceCodeLine = 1024;
            // FORMAT OF THE Data COMMAND
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.TXRXBUSY == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 1026;
                _SplusNVRAM.TXRXBUSY = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1027;
                TXRXBUSY_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1028;
                // Lets the new busy state reach the outputs before the frame is built and sent.
                Functions.ProcessLogic ( ) ; 
                __context__.SourceCodeLine = 1030;
                TAG32PROCESS (  __context__ ) ; 
                __context__.SourceCodeLine = 1034;
                // The command byte is the ASCII code of COMMANDTYPE: 82 is 'R' (read), 87 is 'W'
                // (write, which also carries DATATOWRITE$), 90 is 'Z' and 67 is 'C'. For any other
                // value, TOSEND$ keeps whatever it held before and is then checksummed and sent
                // again.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.COMMANDTYPE == 82 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1035;
                    MakeString ( _SplusNVRAM.TOSEND__DOLLAR__ , "\u0002{0:d2}J{1}{2}{3}{4}", (short)DEVICEID.Value, _SplusNVRAM.TAG32__DOLLAR__, Functions.Chr( (int)(_SplusNVRAM.COMMANDTYPE) ), _SplusNVRAM.STARTADDRESS__DOLLAR__, _SplusNVRAM.SIZE__DOLLAR__) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 1036;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.COMMANDTYPE == 87 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1037;
                        MakeString ( _SplusNVRAM.TOSEND__DOLLAR__ , "\u0002{0:d2}J{1}{2}{3}{4}{5}", (short)DEVICEID.Value, _SplusNVRAM.TAG32__DOLLAR__, Functions.Chr( (int)(_SplusNVRAM.COMMANDTYPE) ), _SplusNVRAM.STARTADDRESS__DOLLAR__, _SplusNVRAM.SIZE__DOLLAR__, _SplusNVRAM.DATATOWRITE__DOLLAR__) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 1038;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.COMMANDTYPE == 90 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 1039;
                            // For 'Z', the current TOSEND$ content becomes the tail of the new
                            // frame, so the caller must load that payload into TOSEND$ before
                            // calling.
                            MakeString ( _SplusNVRAM.TOSEND__DOLLAR__ , "\u0002{0:d2}J{1}{2}", (short)DEVICEID.Value, _SplusNVRAM.TAG32__DOLLAR__, _SplusNVRAM.TOSEND__DOLLAR__) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1040;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.COMMANDTYPE == 67 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 1041;
                                MakeString ( _SplusNVRAM.TOSEND__DOLLAR__ , "\u0002{0:d2}J{1}{2}{3}{4}", (short)DEVICEID.Value, _SplusNVRAM.TAG32__DOLLAR__, Functions.Chr( (int)(_SplusNVRAM.COMMANDTYPE) ), _SplusNVRAM.STARTADDRESS__DOLLAR__, _SplusNVRAM.SIZE__DOLLAR__) ; 
                                }
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 1044;
                // The checksum covers the whole unescaped frame, starting at the leading byte 2.
                // It is appended as one character before escaping, so the checksum byte itself is
                // escaped too.
                CHECKSUMFULL = (ushort) ( COMPUTECHECKSUM(  __context__ , _SplusNVRAM.TOSEND__DOLLAR__) ) ; 
                __context__.SourceCodeLine = 1046;
                _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ + Functions.Chr (  (int) ( CHECKSUMFULL ) )  ) ; 
                __context__.SourceCodeLine = 1047;
                _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( GETESCAPED (  __context__ , _SplusNVRAM.TOSEND__DOLLAR__)  ) ; 
                __context__.SourceCodeLine = 1049;
                // Byte 3 is appended only after GETESCAPED has run, so the closing byte is never
                // passed through escaping.
                _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ + Functions.Chr (  (int) ( 3 ) )  ) ; 
                __context__.SourceCodeLine = 1051;
                TX__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ ) ; 
                __context__.SourceCodeLine = 1053;
                _SplusNVRAM.WAITFORRESPONSE = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 1054;
                // S+ waits count in hundredths of a second, so the callback fires about three
                // seconds later unless the wait is dealt with first.
                CreateWait ( "WAITRESPONSE" , 300 , WAITRESPONSE_Callback ) ;
                }
            
            }
            
        /// <summary>
        /// Runs when the three-second wait started by SEND expires. It reports that the device did
        /// not respond and clears the response flag, the transmit lock and the busy outputs, so the
        /// next SEND can go out.
        /// </summary>
        public void WAITRESPONSE_CallbackFn( object stateInfo )
        {
        
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                __LocalWait__.RemoveFromList();
                
                __context__.SourceCodeLine = 1056;
                _SplusNVRAM.WAITFORRESPONSE = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1057;
                CONNSTATUS__DOLLAR__  .UpdateValue ( "No response from Device: Check ID or IP Address"  ) ; 
                __context__.SourceCodeLine = 1058;
                // Releasing TXRXBUSY here is what stops SEND from refusing every later request
                // after a lost reply.
                _SplusNVRAM.TXRXBUSY = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1059;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1060;
                SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Builds and transmits a frame the same way as SEND, with the same checksum, escaping and
    /// closing byte. It ignores TXRXBUSY, does not take the lock and starts no response wait. It
    /// has no 'C' branch, so for command 67 the previous TOSEND$ is framed again.
    /// </summary>
    private void DIRECTSEND (  SplusExecutionContext __context__ )
        { 
        
        ushort CHECKSUMFULL = 0;
        
        
        __context__.SourceCodeLine = 1073;
        TAG32PROCESS (  __context__ ) ; 
        __context__.SourceCodeLine = 1077;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.COMMANDTYPE == 82 ))  ) ) 
            { 
            __context__.SourceCodeLine = 1078;
            MakeString ( _SplusNVRAM.TOSEND__DOLLAR__ , "\u0002{0:d2}J{1}{2}{3}{4}", (short)DEVICEID.Value, _SplusNVRAM.TAG32__DOLLAR__, Functions.Chr( (int)(_SplusNVRAM.COMMANDTYPE) ), _SplusNVRAM.STARTADDRESS__DOLLAR__, _SplusNVRAM.SIZE__DOLLAR__) ; 
            }
        
        else 
            {
            __context__.SourceCodeLine = 1079;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.COMMANDTYPE == 87 ))  ) ) 
                { 
                __context__.SourceCodeLine = 1080;
                MakeString ( _SplusNVRAM.TOSEND__DOLLAR__ , "\u0002{0:d2}J{1}{2}{3}{4}{5}", (short)DEVICEID.Value, _SplusNVRAM.TAG32__DOLLAR__, Functions.Chr( (int)(_SplusNVRAM.COMMANDTYPE) ), _SplusNVRAM.STARTADDRESS__DOLLAR__, _SplusNVRAM.SIZE__DOLLAR__, _SplusNVRAM.DATATOWRITE__DOLLAR__) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1081;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.COMMANDTYPE == 90 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 1082;
                    MakeString ( _SplusNVRAM.TOSEND__DOLLAR__ , "\u0002{0:d2}J{1}{2}", (short)DEVICEID.Value, _SplusNVRAM.TAG32__DOLLAR__, _SplusNVRAM.TOSEND__DOLLAR__) ; 
                    }
                
                }
            
            }
        
        __context__.SourceCodeLine = 1085;
        CHECKSUMFULL = (ushort) ( COMPUTECHECKSUM(  __context__ , _SplusNVRAM.TOSEND__DOLLAR__) ) ; 
        __context__.SourceCodeLine = 1087;
        _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ + Functions.Chr (  (int) ( CHECKSUMFULL ) )  ) ; 
        __context__.SourceCodeLine = 1088;
        _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( GETESCAPED (  __context__ , _SplusNVRAM.TOSEND__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 1090;
        _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ + Functions.Chr (  (int) ( 3 ) )  ) ; 
        __context__.SourceCodeLine = 1092;
        TX__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ ) ; 
        
        }
        
     /// <summary>
     /// Builds and transmits a 'W' frame that asks the device to start reporting one GPO of the
     /// module that holds channel CH. Like DIRECTSEND, it skips the busy lock and the response
     /// timer. It leaves COMMANDTYPE, SIZE$, STARTADDRESS$ and DATATOWRITE$ set to this request
     /// afterwards.
     /// </summary>
     private void SENDALARMREQUEST (  SplusExecutionContext __context__ , CrestronString GPOMAGICKEY__DOLLAR__ , ushort GPO , ushort CH )
        { 
        
        ushort CHECKSUMFULL = 0;
        ushort MODULEORDER = 0;
        uint TEMPADDR = 0;
        
        CrestronString MAGIC;
        MAGIC  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2, this );
        
        
        __context__.SourceCodeLine = 1103;
        // RELATIVE MODULE POSITION ORDER
        // (CH - 1) =0 | 1-1=0   0/2 = 0
        // (CH - 1) =1 | 2-1=1   1/2 = 0
        // (CH - 1) =2 | 3-1=2   2/2 = 1
        // (CH - 1) =3 | 4-1=3   3/2 = 1
        // (CH - 1) =4 | 5-1=4   4/2 = 2
        // (CH - 1) =5 | 6-1=5   5/2 = 2
        // (CH - 1) =6 | 7-1=6   6/2 = 3
        // (CH - 1) =7 | 8-1=7   7/2=3
        MODULEORDER = (ushort) ( ( CH - 1 ) / 2 ) ; 
        __context__.SourceCodeLine = 1105;
        // FORMAT OF THE Data COMMAND
        // FORMAT OF THE Data and write and Extend COMMAND
        // INCLUDE LINE TO START REQUEST ALARM AT THE BEGINNING OF THE TX
        __context__.SourceCodeLine = 1109;
        TAG32PROCESS (  __context__ ) ; 
        __context__.SourceCodeLine = 1114;
        // Swaps the first two bytes of the key: byte 2 comes first, then byte 1 (S+ Byte positions
        // start at 1).
        MAGIC  .UpdateValue ( Functions.Chr (  (int) ( Byte( GPOMAGICKEY__DOLLAR__ , (int)2 ) ) ) + Functions.Chr (  (int) ( Byte( GPOMAGICKEY__DOLLAR__ , (int)1 ) ) )  ) ; 
        __context__.SourceCodeLine = 1116;
        // Packs GPO into the low byte and CH into the high byte. For example, GPO 1 on channel 3
        // gives 0x0301 (769). It is stored before the frame goes out, and the magic-key flag is
        // cleared.
        _SplusNVRAM.WAITFORALARMSTATUS = (ushort) ( GPO | (ushort) ( (CH << 8) & 65280 ) ) ; 
        __context__.SourceCodeLine = 1117;
        _SplusNVRAM.WAITFORALARMMAGICKEY = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1119;
        _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
        __context__.SourceCodeLine = 1120;
        _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\u0002\0"  ) ; 
        __context__.SourceCodeLine = 1122;
        // The module order (0 to 3 for channels 1 to 8) is combined with a fixed base through
        // COMPUTEADDRESSLONG. The result is serialized into STARTADDRESS$.
        TEMPADDR = (uint) ( COMPUTEADDRESSLONG( __context__ , (ushort)( MODULEORDER ), (uint)( 84217986 ) ) ) ; 
        __context__.SourceCodeLine = 1127;
        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( SERIALIZE (  __context__ , TEMPADDR)  ) ; 
        __context__.SourceCodeLine = 1129;
        // DATA GPO|Zone|0x0000
        // MUST BE 00 FOR GPO CONFIG
        __context__.SourceCodeLine = 1133;
        // The payload is an 'R', the same serialized address, then bytes 3 and 0.
        MakeString ( _SplusNVRAM.DATATOWRITE__DOLLAR__ , "R{0}\u0003\0", _SplusNVRAM.STARTADDRESS__DOLLAR__) ; 
        __context__.SourceCodeLine = 1136;
        // Frame order: byte 2, two-digit device ID, 'J', tag, 'W', address, size, the swapped
        // magic key, then the payload.
        MakeString ( _SplusNVRAM.TOSEND__DOLLAR__ , "\u0002{0:d2}J{1}{2}{3}{4}{5}{6}", (short)DEVICEID.Value, _SplusNVRAM.TAG32__DOLLAR__, Functions.Chr( (int)(_SplusNVRAM.COMMANDTYPE) ), _SplusNVRAM.STARTADDRESS__DOLLAR__, _SplusNVRAM.SIZE__DOLLAR__, MAGIC , _SplusNVRAM.DATATOWRITE__DOLLAR__) ; 
        __context__.SourceCodeLine = 1139;
        CHECKSUMFULL = (ushort) ( COMPUTECHECKSUM(  __context__ , _SplusNVRAM.TOSEND__DOLLAR__) ) ; 
        __context__.SourceCodeLine = 1141;
        _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ + Functions.Chr (  (int) ( CHECKSUMFULL ) )  ) ; 
        __context__.SourceCodeLine = 1142;
        _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( GETESCAPED (  __context__ , _SplusNVRAM.TOSEND__DOLLAR__)  ) ; 
        __context__.SourceCodeLine = 1144;
        _SplusNVRAM.TOSEND__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ + Functions.Chr (  (int) ( 3 ) )  ) ; 
        __context__.SourceCodeLine = 1146;
        TX__DOLLAR__  .UpdateValue ( _SplusNVRAM.TOSEND__DOLLAR__ ) ; 
        
        }
        
    /// <summary>
    /// Maps a 1-based channel to its module ID. Channels 1 and 2 map to BASEMODULEID, 3 and 4 to
    /// BASEMODULEID + 1, and so on. For example, channel 5 with base 10 gives 12. Channel 0 also
    /// maps to the base, because C# integer division truncates -1 / 2 to 0.
    /// </summary>
    private ushort CONVERTCHANNELTOMODULE (  SplusExecutionContext __context__, ushort CHANNEL ) 
        { 
        __context__.SourceCodeLine = 1149;
        return (ushort)( BASEMODULEID.UshortValue + ( ( CHANNEL - 1 ) / 2 ) ) ; 
        
        }
        
    /// <summary>
    /// Stores the active preset for MODULE, then drives that module's four preset feedback outputs
    /// so that only the matching one is high. If ACTIVEPRES is 0 or above 4, all four go low. Here
    /// MODULE is 1 to 4. Any other value is stored but changes no output.
    /// </summary>
    private void PRESETDISPLAY (  SplusExecutionContext __context__, ushort ACTIVEPRES , ushort MODULE ) 
        { 
        ushort CONTADOR = 0;
        
        
        __context__.SourceCodeLine = 1155;
        _SplusNVRAM.ACTIVEPRESET [ MODULE] = (ushort) ( ACTIVEPRES ) ; 
        __context__.SourceCodeLine = 1157;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort)( 4 ); 
        int __FN_FORSTEP_VAL__1 = (int)( 1 ); 
        for ( CONTADOR  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (CONTADOR  >= __FN_FORSTART_VAL__1) && (CONTADOR  <= __FN_FOREND_VAL__1) ) : ( (CONTADOR  <= __FN_FORSTART_VAL__1) && (CONTADOR  >= __FN_FOREND_VAL__1) ) ; CONTADOR  += (ushort)__FN_FORSTEP_VAL__1) 
            { 
            __context__.SourceCodeLine = 1159;
            // The module number picks which feedback array to drive, and the same test is repeated
            // for presets 1 through 4.
            switch ( MODULE )
            
                { 
                case ( 1 ) : 
                
                    {
                    __context__.SourceCodeLine = 1163;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CONTADOR == ACTIVEPRES ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1164;
                        PRESET1_FB [ CONTADOR]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1166;
                        PRESET1_FB [ CONTADOR]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    
                    } 
                    
                    break; 
                case ( 2 ) : 
                
                    {
                    __context__.SourceCodeLine = 1170;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CONTADOR == ACTIVEPRES ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1171;
                        PRESET2_FB [ CONTADOR]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1173;
                        PRESET2_FB [ CONTADOR]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    
                    } 
                    
                    break; 
                case ( 3 ) : 
                
                    {
                    __context__.SourceCodeLine = 1177;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CONTADOR == ACTIVEPRES ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1178;
                        PRESET3_FB [ CONTADOR]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1180;
                        PRESET3_FB [ CONTADOR]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    
                    } 
                    
                    break; 
                case ( 4 ) : 
                
                    {
                    __context__.SourceCodeLine = 1184;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( CONTADOR == ACTIVEPRES ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 1185;
                        PRESET4_FB [ CONTADOR]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 1187;
                        PRESET4_FB [ CONTADOR]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    
                    } 
                    
                    break; 
                
                } 
            
            
            __context__.SourceCodeLine = 1157;
            } 
        
        __context__.SourceCodeLine = 1197;
        // Pushes the changed preset outputs through before the method returns.
        Functions.ProcessLogic ( ) ; 
        
        }
        
    /// <summary>
    /// Returns the 4-byte, least-significant-first address of channel CH's user-area entry in
    /// module MODULEID. The address comes from COMPUTEADDRESSLONG applied to USERAREAADDRESSCH[CH].
    /// </summary>
    private CrestronString GETUSERADDRESS (  SplusExecutionContext __context__, ushort MODULEID , ushort CH ) 
        { 
        CrestronString RTNVAL;
        RTNVAL  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
        
        
        uint ADDRESSVAL = 0;
        
        ushort ADDR_LBYTE = 0;
        ushort ADDR_SBYTE = 0;
        ushort ADDR_SWORD = 0;
        ushort ADDR_MSBYTE = 0;
        
        
        __context__.SourceCodeLine = 1206;
        ADDRESSVAL = (uint) ( COMPUTEADDRESSLONG( __context__ , (ushort)( MODULEID ), (uint)( _SplusNVRAM.USERAREAADDRESSCH[ CH ] ) ) ) ; 
        __context__.SourceCodeLine = 1208;
        // Splits the 32-bit value into bytes. For example, 0x12345678 gives 0x78, 0x56, 0x34 and
        // 0x12, in that output order.
        ADDR_LBYTE = (ushort) ( (ADDRESSVAL & 255) ) ; 
        __context__.SourceCodeLine = 1209;
        ADDR_SBYTE = (ushort) ( (ADDRESSVAL & 65280) >> 8 ) ; 
        __context__.SourceCodeLine = 1210;
        ADDR_SWORD = (ushort) ( (ADDRESSVAL & 16711680) >> 16 ) ; 
        __context__.SourceCodeLine = 1211;
        ADDR_MSBYTE = (ushort) ( (ADDRESSVAL & 4278190080) >> 24 ) ; 
        __context__.SourceCodeLine = 1213;
        __context__.SourceCodeLine = 1217;
        RTNVAL  .UpdateValue ( Functions.Chr (  (int) ( ADDR_LBYTE ) ) + Functions.Chr (  (int) ( ADDR_SBYTE ) ) + Functions.Chr (  (int) ( ADDR_SWORD ) ) + Functions.Chr (  (int) ( ADDR_MSBYTE ) )  ) ; 
        __context__.SourceCodeLine = 1218;
        return ( RTNVAL ) ; 
        
        }
        
    /// <summary>
    /// Writes channel CH's stored dB level into the device's user area as a 'W' request through
    /// SEND. If another exchange holds TXRXBUSY, SEND skips it and nothing is written.
    /// </summary>
    private void VOLUMEWRITEUSERAREA (  SplusExecutionContext __context__, ushort MODULE_ID , ushort CH ) 
        { 
        uint LOCALDATA = 0;
        
        
        __context__.SourceCodeLine = 1227;
        // FORMAT OF THE READ AND WRITE
        // 1. WRITE VOLUME VALUE
        __context__.SourceCodeLine = 1232;
        _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
        __context__.SourceCodeLine = 1235;
        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETUSERADDRESS (  __context__ , MODULE_ID, (ushort)( CH ))  ) ; 
        __context__.SourceCodeLine = 1237;
        // SIZE - This is the number of channels that are to be read from the value in STARTADDRESS.
        // For all READ and WRITE commands - this should always be because we are sending one coefficient to be written
        __context__.SourceCodeLine = 1243;
        // The size field is the two bytes 4 and 0, matching the 4-byte value serialized below.
        _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\u0004\0"  ) ; 
        __context__.SourceCodeLine = 1245;
        // VALUE - This is the value of the coefficient that is being written.
        __context__.SourceCodeLine = 1249;
        __context__.SourceCodeLine = 1253;
        // The value sent is the LONGINTTOFLOAT form of the channel's dB level, serialized into
        // DATATOWRITE$.
        LOCALDATA = (uint) ( LONGINTTOFLOAT( __context__ , _SplusNVRAM.VOLVALCHDB[ CH ] ) ) ; 
        __context__.SourceCodeLine = 1256;
        __context__.SourceCodeLine = 1260;
        __context__.SourceCodeLine = 1264;
        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( SERIALIZE (  __context__ , LOCALDATA)  ) ; 
        __context__.SourceCodeLine = 1265;
        SEND (  __context__ ) ; 
        __context__.SourceCodeLine = 1267;
        // Delay counts in hundredths of a second, so this pauses about 200 ms after the send
        // attempt.
        Functions.Delay ( (int) ( 20 ) ) ; 
        __context__.SourceCodeLine = 1269;
        
        }
        
    /// <summary>
    /// Works like VOLUMEWRITEUSERAREA but always writes -40, the level VOLDISPLAY treats as muted.
    /// The channel's stored level is left unchanged, and there is no pause afterwards.
    /// </summary>
    private void MUTEWRITEUSERAREA (  SplusExecutionContext __context__, ushort MODULE_ID , ushort CH ) 
        { 
        uint LOCALDATA = 0;
        
        
        __context__.SourceCodeLine = 1279;
        _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
        __context__.SourceCodeLine = 1282;
        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETUSERADDRESS (  __context__ , MODULE_ID, (ushort)( CH ))  ) ; 
        __context__.SourceCodeLine = 1284;
        // SIZE - This is the number of channels that are to be read from the value in STARTADDRESS.
        // For all READ and WRITE commands - this should always be because we are sending one coefficient to be written
        __context__.SourceCodeLine = 1290;
        _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\u0004\0"  ) ; 
        __context__.SourceCodeLine = 1292;
        // VALUE - This is the value of the coefficient that is being written.
        __context__.SourceCodeLine = 1297;
        LOCALDATA = (uint) ( LONGINTTOFLOAT( __context__ , Functions.ToSignedLongInteger( -(40) )) ) ; 
        __context__.SourceCodeLine = 1299;
        __context__.SourceCodeLine = 1303;
        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( SERIALIZE (  __context__ , LOCALDATA)  ) ; 
        __context__.SourceCodeLine = 1304;
        SEND (  __context__ ) ; 
        
        }
        
    /// <summary>
    /// Sends an 'R' request for channel CH's user-area value, then polls every 100 ms until
    /// WAITFORVOLUME is cleared while it sleeps. Setting WAITFORVOLUME to CH before the send marks
    /// which channel the read is for. With CH 0 the loop is skipped at once.
    /// </summary>
    private void VOLUMEREADUSERAREASINGLE (  SplusExecutionContext __context__, ushort MODULE_ID , ushort CH ) 
        { 
        ushort WAITLOOP = 0;
        
        
        
        __context__.SourceCodeLine = 1313;
        _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
        __context__.SourceCodeLine = 1316;
        _SplusNVRAM.WAITFORVOLUME = (ushort) ( CH ) ; 
        __context__.SourceCodeLine = 1317;
        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETUSERADDRESS (  __context__ , MODULE_ID, (ushort)( CH ))  ) ; 
        __context__.SourceCodeLine = 1319;
        // SIZE - This is the number of channels that are to be read from the value in STARTADDRESS.
        __context__.SourceCodeLine = 1324;
        _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\u0004\0"  ) ; 
        __context__.SourceCodeLine = 1326;
        SEND (  __context__ ) ; 
        __context__.SourceCodeLine = 1329;
        WAITLOOP = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 1331;
        while ( Functions.TestForTrue  ( ( Functions.BoolToInt( (_SplusNVRAM.WAITFORVOLUME > 0) ))  ) ) 
            { 
            __context__.SourceCodeLine = 1333;
            Functions.Delay ( (int) ( 10 ) ) ; 
            __context__.SourceCodeLine = 1334;
            WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
            __context__.SourceCodeLine = 1335;
            // After 601 polls (about 60 seconds) it gives up. It clears IN_PROGRESS and
            // SYSTEMBUSY_FB but leaves WAITFORVOLUME non-zero.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( (WAITLOOP > 600) ))  ) ) 
                { 
                __context__.SourceCodeLine = 1337;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 1338;
                SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                __context__.SourceCodeLine = 1339;
                return ; 
                } 
            
            __context__.SourceCodeLine = 1331;
            } 
        
        
        }
        
    /// <summary>
    /// Reads channels 1 to 8 in turn, two channels per module starting at BASEMODULEID, the same
    /// mapping as CONVERTCHANNELTOMODULE.
    /// </summary>
    private void VOLUMEREADUSERAREAALL (  SplusExecutionContext __context__ ) 
        { 
        
        
        __context__.SourceCodeLine = 1348;
        VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( BASEMODULEID.UshortValue ), (ushort)( 1 )) ; 
        __context__.SourceCodeLine = 1351;
        // Each further read runs only if the previous one was answered. After a timeout,
        // WAITFORVOLUME stays non-zero, so every later channel in the sequence is skipped.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0))  ) ) 
            {
            __context__.SourceCodeLine = 1352;
            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( BASEMODULEID.UshortValue ), (ushort)( 2 )) ; 
            }
        
        __context__.SourceCodeLine = 1353;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0))  ) ) 
            {
            __context__.SourceCodeLine = 1354;
            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID.UshortValue + 1) ), (ushort)( 3 )) ; 
            }
        
        __context__.SourceCodeLine = 1355;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0))  ) ) 
            {
            __context__.SourceCodeLine = 1356;
            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID.UshortValue + 1) ), (ushort)( 4 )) ; 
            }
        
        __context__.SourceCodeLine = 1357;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0))  ) ) 
            {
            __context__.SourceCodeLine = 1358;
            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID.UshortValue + 2) ), (ushort)( 5 )) ; 
            }
        
        __context__.SourceCodeLine = 1359;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0))  ) ) 
            {
            __context__.SourceCodeLine = 1360;
            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID.UshortValue + 2) ), (ushort)( 6 )) ; 
            }
        
        __context__.SourceCodeLine = 1361;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0))  ) ) 
            {
            __context__.SourceCodeLine = 1362;
            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID.UshortValue + 3) ), (ushort)( 7 )) ; 
            }
        
        __context__.SourceCodeLine = 1363;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0))  ) ) 
            {
            __context__.SourceCodeLine = 1364;
            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID.UshortValue + 3) ), (ushort)( 8 )) ; 
            }
        
        
        }
        
}
}
