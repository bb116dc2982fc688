/*
 * Runs three push handlers that drive preset recall and preset save on a device through one shared
 * command mechanism. Each handler fills the shared COMMANDTYPE, STARTADDRESS$, SIZE$ and
 * DATATOWRITE$ fields and then calls SEND. It then polls a shared flag such as PRESETBUSY,
 * WAITFORPRESETADDRESS or PRESETSAVE in 0.1 s steps until the flag reaches zero or about 60 s
 * pass. IN_PROGRESS, mirrored on SYSTEMBUSY_FB, acts as a gate: a push that arrives while another
 * handler holds it is ignored, not queued. Every field must be set before its SEND call, because
 * SEND reads them.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Handles a push on an element of the PRESET3 array, with module BASEMODULEID + 2. It
        /// writes the chosen preset number and waits for PRESETBUSY to clear. It then reads that
        /// preset's definition table address and waits for WAITFORPRESETADDRESS to clear. If
        /// neither wait timed out, it refreshes volumes and alarm data for the module's two
        /// channels (user-area slots 5 and 6). It releases IN_PROGRESS at the end and always
        /// returns this.
        /// </summary>
        object PRESET3_OnPush_18(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__; 
            try
            {
                // The context is needed only so the SourceCodeLine markers below can record
                // progress for the runtime's error reporting.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort PRESETINDEX = 0;
                ushort WAITLOOP = 0;
                ushort MODULEID = 0;
                
                
                __context__.SourceCodeLine = 4042;
                // Busy gate: if any handler in this class already holds IN_PROGRESS, the push is
                // dropped and nothing is sent.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 4044;
                    // Take the gate and publish it on SYSTEMBUSY_FB so the rest of the program can
                    // see the system is busy.
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 4045;
                    SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 4048;
                    // Example: with BASEMODULEID at 0, MODULEID is 2.
                    MODULEID = (ushort) ( (BASEMODULEID  .UshortValue + 2) ) ; 
                    __context__.SourceCodeLine = 4049;
                    // RCVDID holds the module the pending exchange belongs to; it is set before
                    // any SEND.
                    _SplusNVRAM.RCVDID = (ushort) ( MODULEID ) ; 
                    __context__.SourceCodeLine = 4051;
                    // Index of the PRESET3 element that fired, counted from 1. Pressing PRESET3[4]
                    // gives 4.
                    PRESETINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 4053;
                    // Nonzero PRESETBUSY marks the write as pending; the wait loop below runs
                    // until it reaches zero.
                    _SplusNVRAM.PRESETBUSY = (ushort) ( PRESETINDEX ) ; 
                    __context__.SourceCodeLine = 4057;
                    // 'W' selects a write for the next SEND; the value stays in COMMANDTYPE until
                    // a later handler step changes it.
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 'W' ) ; 
                    __context__.SourceCodeLine = 4059;
                    // Fixed four-byte target address for this module's preset selection. The
                    // PRESET4 handler uses the same bytes except the third.
                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( Functions.Chr (  (int) ( 32 ) ) + Functions.Chr ( 0 ) + Functions.Chr (  (int) ( 36 ) ) + Functions.Chr (  (int) ( 5 ) )  ) ; 
                    __context__.SourceCodeLine = 4062;
                    // Two-byte size field sent alongside the address.
                    _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 1 ) + Functions.Chr ( 0 )  ) ; 
                    __context__.SourceCodeLine = 4063;
                    // The preset is sent counted from 0. Example: PRESET3[4] writes the byte
                    // Chr(3). An index of 1 writes Chr(0).
                    _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( Functions.Chr ( ( PRESETINDEX - 1 ) )  ) ; 
                    __context__.SourceCodeLine = 4065;
                    // SEND works from the shared fields set just above, so their order relative to
                    // this call matters; a field set after SEND would not be part of this command.
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 4067;
                    // Display update uses MODULEID + 1, the same one-based module slot that
                    // ACTIVEPRESET[MODULEID + 1] uses in the save handler.
                    PRESETDISPLAY ( __context__ , (ushort)( PRESETINDEX ), (ushort)( (MODULEID + 1) )) ; 
                    __context__.SourceCodeLine = 4068;
                    // Yields so the feedback changed by PRESETDISPLAY can propagate before the
                    // handler starts blocking in its wait loops.
                    Functions.ProcessLogic ( ) ; 
                    __context__.SourceCodeLine = 4073;
                    WAITLOOP = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4075;
                    // Delay counts in hundredths of a second, so each pass waits 0.1 s. The loop
                    // leaves either when PRESETBUSY reaches zero or on pass 601, after roughly 60
                    // s.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.PRESETBUSY > 0 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4077;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        __context__.SourceCodeLine = 4078;
                        WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                        __context__.SourceCodeLine = 4079;
                        // Timeout: release the gate early and leave with WAITLOOP at 601, which
                        // the check below uses to skip the follow-up read.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4081;
                            _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4082;
                            SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                            __context__.SourceCodeLine = 4083;
                            break ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 4089;
                    // WAITLOOP is 600 or less only when PRESETBUSY cleared in time. A zero count
                    // means it was already clear, which also passes.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4091;
                        // Arms the second wait with the same preset index, so the address read
                        // below has its own completion flag.
                        _SplusNVRAM.WAITFORPRESETADDRESS = (ushort) ( PRESETINDEX ) ; 
                        __context__.SourceCodeLine = 4092;
                        // Switches the shared command to a read before the address and size fields
                        // for it are set.
                        _SplusNVRAM.COMMANDTYPE = (ushort) ( 'R' ) ; 
                        __context__.SourceCodeLine = 4094;
                        // The address comes from GETDEFINITIONTABLEADDRESS for this module and
                        // preset instead of a fixed byte string, so it varies with the pressed
                        // element.
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( GETDEFINITIONTABLEADDRESS (  __context__ , MODULEID, (ushort)( PRESETINDEX ) )  ) ; 
                        __context__.SourceCodeLine = 4100;
                        // Two-byte size field for the read; its bytes are in the opposite order
                        // from the write's size field above.
                        _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 0 ) + Functions.Chr ( 2 )  ) ; 
                        __context__.SourceCodeLine = 4102;
                        SEND ( __context__ ) ; 
                        __context__.SourceCodeLine = 4104;
                        WAITLOOP = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4106;
                        // Same 0.1 s polling and roughly 60 s timeout as the first wait. A timeout
                        // also releases the gate and leaves WAITLOOP at 601.
                        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORPRESETADDRESS > 0 ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4108;
                            Functions.Delay (  (int) ( 10 ) ) ; 
                            __context__.SourceCodeLine = 4109;
                            WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                            __context__.SourceCodeLine = 4110;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) ) ) ) 
                                { 
                                __context__.SourceCodeLine = 4112;
                                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 4113;
                                SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                                __context__.SourceCodeLine = 4114;
                                break ; 
                                } 
                            
                            } 
                        
                        __context__.SourceCodeLine = 4119;
                        // Volume and alarm refresh runs only if the address read also finished in
                        // time.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4121;
                            // RCVDID is set again to this handler's module before the volume
                            // reads. Any change made to it during the waits is overwritten here.
                            _SplusNVRAM.RCVDID = (ushort) ( (BASEMODULEID  .UshortValue + 2) ) ; 
                            __context__.SourceCodeLine = 4122;
                            // Half-second pause before the first volume read.
                            Functions.Delay (  (int) ( 50 ) ) ; 
                            __context__.SourceCodeLine = 4123;
                            // Reads user-area slot 5 for this module. Slots 5 and 6 match CHANNEL
                            // = MODULEID * 2 + 1 in the save handler when BASEMODULEID is 0
                            // (MODULEID 2 gives 5).
                            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID  .UshortValue + 2) ), (ushort)( 5 )) ; 
                            __context__.SourceCodeLine = 4124;
                            // The second slot is read only when WAITFORVOLUME is zero after the
                            // first read returns; otherwise slot 6 is skipped for this push.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0 ) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4125;
                                VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID  .UshortValue + 2) ), (ushort)( 6 )) ; 
                                }
                            
                            __context__.SourceCodeLine = 4127;
                            // Requests alarm data for slots 5 and 6 in turn, with a 0.2 s pause
                            // after each request.
                            F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 5 )) ; 
                            __context__.SourceCodeLine = 4128;
                            Functions.Delay (  (int) ( 20 ) ) ; 
                            __context__.SourceCodeLine = 4129;
                            F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 6 )) ; 
                            __context__.SourceCodeLine = 4130;
                            Functions.Delay (  (int) ( 20 ) ) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 4138;
                    // A final 3 s hold keeps the gate closed before release. This runs on the
                    // success path and after a timeout alike; after a timeout it clears an already
                    // cleared gate again, which is harmless.
                    Functions.Delay (  (int) ( 300 ) ) ; 
                    __context__.SourceCodeLine = 4139;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4140;
                    SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The handler returns this on every path, including when the gate was closed.
            return this;
            
        }
        
    /// <summary>
    /// Handles a push on an element of the PRESET4 array. It runs the same sequence as the PRESET3
    /// handler with these differences: the module is BASEMODULEID + 3, the third byte of the
    /// preset-select address is 52 instead of 36, and it refreshes user-area and alarm slots 7 and
    /// 8. Both handlers share one IN_PROGRESS gate, so a push on one while the other is running is
    /// ignored.
    /// </summary>
    object PRESET4_OnPush_19(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__; 
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort PRESETINDEX = 0;
                ushort WAITLOOP = 0;
                ushort MODULEID = 0;
                
                
                __context__.SourceCodeLine = 4149;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 4151;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 4152;
                    SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 4155;
                    // Example: with BASEMODULEID at 0, MODULEID is 3 and PRESETDISPLAY receives 4.
                    MODULEID = (ushort) ( (BASEMODULEID  .UshortValue + 3) ) ; 
                    __context__.SourceCodeLine = 4156;
                    _SplusNVRAM.RCVDID = (ushort) ( MODULEID ) ; 
                    __context__.SourceCodeLine = 4158;
                    // As in PRESET3, the index is counted from 1 and is written below counted from
                    // 0.
                    PRESETINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 4160;
                    _SplusNVRAM.PRESETBUSY = (ushort) ( PRESETINDEX ) ; 
                    __context__.SourceCodeLine = 4163;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 'W' ) ; 
                    __context__.SourceCodeLine = 4165;
                    // Differs from the PRESET3 address only in the third byte.
                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( Functions.Chr (  (int) ( 32 ) ) + Functions.Chr ( 0 ) + Functions.Chr ( 52 ) + Functions.Chr (  (int) ( 5 ) )  ) ; 
                    __context__.SourceCodeLine = 4168;
                    _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 1 ) + Functions.Chr ( 0 )  ) ; 
                    __context__.SourceCodeLine = 4169;
                    _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( Functions.Chr ( ( PRESETINDEX - 1 ) )  ) ; 
                    __context__.SourceCodeLine = 4171;
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 4173;
                    PRESETDISPLAY ( __context__ , (ushort)( PRESETINDEX ), (ushort)( (MODULEID + 1) )) ; 
                    __context__.SourceCodeLine = 4174;
                    Functions.ProcessLogic ( ) ; 
                    __context__.SourceCodeLine = 4179;
                    WAITLOOP = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4181;
                    // Up to about 60 s of 0.1 s polls. WAITLOOP ends at 601 on timeout, which
                    // disables the follow-up steps.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.PRESETBUSY > 0 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4183;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        __context__.SourceCodeLine = 4184;
                        WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                        __context__.SourceCodeLine = 4185;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4187;
                            _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4188;
                            SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                            __context__.SourceCodeLine = 4189;
                            break ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 4195;
                    // Continues only when the preset write finished before the timeout.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4197;
                        _SplusNVRAM.WAITFORPRESETADDRESS = (ushort) ( PRESETINDEX ) ; 
                        __context__.SourceCodeLine = 4198;
                        _SplusNVRAM.COMMANDTYPE = (ushort) ( 'R' ) ; 
                        __context__.SourceCodeLine = 4200;
                        // Looks up the definition table address for module BASEMODULEID + 3 and
                        // the pressed preset.
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( GETDEFINITIONTABLEADDRESS (  __context__ , MODULEID, (ushort)( PRESETINDEX ) )  ) ; 
                        __context__.SourceCodeLine = 4206;
                        _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 0 ) + Functions.Chr ( 2 )  ) ; 
                        __context__.SourceCodeLine = 4208;
                        SEND ( __context__ ) ; 
                        __context__.SourceCodeLine = 4210;
                        WAITLOOP = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4212;
                        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORPRESETADDRESS > 0 ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4214;
                            Functions.Delay (  (int) ( 10 ) ) ; 
                            __context__.SourceCodeLine = 4215;
                            WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                            __context__.SourceCodeLine = 4216;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) ) ) ) 
                                { 
                                __context__.SourceCodeLine = 4218;
                                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 4219;
                                SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                                __context__.SourceCodeLine = 4220;
                                break ; 
                                } 
                            
                            } 
                        
                        __context__.SourceCodeLine = 4225;
                        // Continues only when the address read also finished before the timeout.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4227;
                            _SplusNVRAM.RCVDID = (ushort) ( (BASEMODULEID  .UshortValue + 3) ) ; 
                            __context__.SourceCodeLine = 4228;
                            Functions.Delay (  (int) ( 50 ) ) ; 
                            __context__.SourceCodeLine = 4229;
                            // Slots 7 and 8 line up with CHANNEL = MODULEID * 2 + 1 for MODULEID 3
                            // when BASEMODULEID is 0.
                            VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID  .UshortValue + 3) ), (ushort)( 7 )) ; 
                            __context__.SourceCodeLine = 4230;
                            // Slot 8 is read only when WAITFORVOLUME is zero after the slot 7
                            // read.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0 ) ) ) ) 
                                {
                                __context__.SourceCodeLine = 4231;
                                VOLUMEREADUSERAREASINGLE (  __context__ , (ushort)( (BASEMODULEID  .UshortValue + 3) ), (ushort)( 8 )) ; 
                                }
                            
                            __context__.SourceCodeLine = 4233;
                            // Alarm requests for slots 7 and 8, each followed by a 0.2 s pause.
                            F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 7 )) ; 
                            __context__.SourceCodeLine = 4234;
                            Functions.Delay (  (int) ( 20 ) ) ; 
                            __context__.SourceCodeLine = 4235;
                            F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 8 )) ; 
                            __context__.SourceCodeLine = 4236;
                            Functions.Delay (  (int) ( 20 ) ) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 4242;
                    // 3 s hold before the gate reopens, on both the success and timeout paths.
                    Functions.Delay (  (int) ( 300 ) ) ; 
                    __context__.SourceCodeLine = 4243;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4244;
                    SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Saves a module's active preset. The module is chosen by the SAVEPRESET element that fired.
    /// It first sends a write with the active preset and a flag byte of 1, then waits for
    /// PRESETSAVE to reach zero. Next it writes the live volumes of the module's two channels to
    /// the DSP parameter area and to the user area, but only for enabled inputs. It then issues a
    /// 'C' request, waits, and writes NEWCRC16$ back. Last, it sends the same write as the first
    /// step but with a flag byte of 0.
    /// </summary>
    object SAVEPRESET_OnPush_20(Object __EventInfo__)
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__; 
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort MODULEID = 0;
                ushort TIMEOUT = 0;
                ushort INDEX = 0;
                ushort CHANNEL = 0;
                ushort WAITLOOP = 0;
                uint ADDRESS = 0;
                
                
                __context__.SourceCodeLine = 4256;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 4258;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 4259;
                    SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 4262;
                    // Element number counted from 1, so SAVEPRESET[1] selects BASEMODULEID itself.
                    INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 4264;
                    // Example: BASEMODULEID 0 and SAVEPRESET[3] give MODULEID 2.
                    MODULEID = (ushort) ( (BASEMODULEID  .UshortValue + INDEX - 1) ) ; 
                    __context__.SourceCodeLine = 4265;
                    _SplusNVRAM.RCVDID = (ushort) ( MODULEID ) ; 
                    __context__.SourceCodeLine = 4267;
                    // Each module owns two consecutive channels. MODULEID 2 gives CHANNEL 5, and
                    // the code below also handles CHANNEL + 1, which is 6.
                    CHANNEL = (ushort) ( ((MODULEID * 2) + 1) ) ; 
                    __context__.SourceCodeLine = 4270;
                    // PRESETSAVE takes the module's current preset from the one-based ACTIVEPRESET
                    // slot. If that slot is 0, the wait loop below is skipped.
                    _SplusNVRAM.PRESETSAVE = (ushort) ( _SplusNVRAM.ACTIVEPRESET[ MODULEID + 1 ] ) ; 
                    __context__.SourceCodeLine = 4272;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 'W' ) ; 
                    __context__.SourceCodeLine = 4275;
                    // 262144 is the base passed to COMMANDTYPE's address helper. The final write
                    // of this handler uses the same base, so both writes go to the same address.
                    ADDRESS = (uint) ( COMPUTEADDRESSLONG( __context__ , (ushort)( MODULEID ), (uint)( 262144 ) ) ) ; 
                    __context__.SourceCodeLine = 4279;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( SERIALIZE( __context__ , ADDRESS )  ) ; 
                    __context__.SourceCodeLine = 4282;
                    // Two-byte size field, matching the two data bytes built on the next line.
                    _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 2 ) + Functions.Chr ( 0 )  ) ; 
                    __context__.SourceCodeLine = 4283;
                    // Data is the preset counted from 0 followed by Chr(1). Example: active preset
                    // 3 gives Chr(2) + Chr(1). The final write sends the same preset byte followed
                    // by Chr(0).
                    _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( Functions.Chr ( (_SplusNVRAM.PRESETSAVE - 1) ) + Functions.Chr ( 1 )  ) ; 
                    __context__.SourceCodeLine = 4285;
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 4286;
                    __context__.SourceCodeLine = 4287;
                    Trace( "DEBUG_PRESET_SAVE Sent Copy from UI to AUX" ) ; 
                    __context__.SourceCodeLine = 4290;
                    // 1 s pause before polling begins.
                    Functions.Delay (  (int) ( 100 ) ) ; 
                    __context__.SourceCodeLine = 4291;
                    WAITLOOP = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4293;
                    // Waits for PRESETSAVE to reach zero, polling every 0.1 s.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.PRESETSAVE > 0 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4295;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        __context__.SourceCodeLine = 4296;
                        WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                        __context__.SourceCodeLine = 4297;
                        // On timeout the handler releases the gate, zeroes PRESETSAVE and ends the
                        // whole event through TerminateEvent, so none of the later steps run.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4299;
                            __context__.SourceCodeLine = 4300;
                            Trace( "DEBUG_PRESET_SAVE PRESET TIMEOUT" ) ; 
                            __context__.SourceCodeLine = 4302;
                            _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4303;
                            SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                            __context__.SourceCodeLine = 4304;
                            _SplusNVRAM.PRESETSAVE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4305;
                            Functions.TerminateEvent ( ) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 4309;
                    // The first volume phase writes each channel's VOLVALCH value into the DSP
                    // parameter area of the active preset, only for channels whose INPUTENABLED
                    // entry is exactly 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED[ CHANNEL ] == 1 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4311;
                        // The address depends on module, active preset and channel, so each of the
                        // two channels gets its own location.
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( GETDSPPARAMETERSAREAADDRESS (  __context__ , MODULEID, (ushort)( _SplusNVRAM.ACTIVEPRESET[ MODULEID + 1 ] ), (ushort)( CHANNEL ))  ) ; 
                        __context__.SourceCodeLine = 4314;
                        // Two-byte size field, matching the size field of the second channel's
                        // write below.
                        _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 4 ) + Functions.Chr ( 0 )  ) ; 
                        __context__.SourceCodeLine = 4315;
                        // The volume is widened to uint and serialized as the data for this write.
                        _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        __context__.SourceCodeLine = 4317;
                        SEND ( __context__ ) ; 
                        __context__.SourceCodeLine = 4318;
                        __context__.SourceCodeLine = 4319;
                        // The trace says AUX area although this step writes the DSP parameter
                        // area; the log text is identical to the one from the user-area step
                        // below.
                        Trace( "DEBUG_PRESET_SAVE Written volume channel {0:d} on AUX area", (short)( CHANNEL ) ) ; 
                        __context__.SourceCodeLine = 4322;
                        Functions.Delay (  (int) ( 60 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4324;
                    // Same write for the second channel, CHANNEL + 1, with its own enable check.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED[ CHANNEL + 1 ] == 1 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4326;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( GETDSPPARAMETERSAREAADDRESS (  __context__ , MODULEID, (ushort)( _SplusNVRAM.ACTIVEPRESET[ MODULEID + 1 ] ), (ushort)( (CHANNEL + 1) ))  ) ; 
                        __context__.SourceCodeLine = 4329;
                        _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 4 ) + Functions.Chr ( 0 )  ) ; 
                        __context__.SourceCodeLine = 4330;
                        _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL + 1 ] ) )  ) ; 
                        __context__.SourceCodeLine = 4332;
                        SEND ( __context__ ) ; 
                        __context__.SourceCodeLine = 4333;
                        __context__.SourceCodeLine = 4334;
                        Trace( "DEBUG_PRESET_SAVE Written volume channel {0:d} on AUX area", (short)( CHANNEL + 1 ) ) ; 
                        __context__.SourceCodeLine = 4337;
                        Functions.Delay (  (int) ( 60 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4340;
                    // The second volume phase stores the same enabled channels through
                    // VOLUMEWRITEUSERAREAAUX. The enable checks repeat so that a disabled channel
                    // is skipped in both phases.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED[ CHANNEL ] == 1 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4342;
                        // Each enabled channel is followed by a 0.6 s pause before the next
                        // command.
                        VOLUMEWRITEUSERAREAAUX (  __context__ , (ushort)( MODULEID ), (ushort)( CHANNEL )) ; 
                        __context__.SourceCodeLine = 4344;
                        __context__.SourceCodeLine = 4345;
                        Trace( "DEBUG_PRESET_SAVE Written volume channel {0:d} on AUX area", (short)( CHANNEL ) ) ; 
                        __context__.SourceCodeLine = 4348;
                        Functions.Delay (  (int) ( 60 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4351;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED[ CHANNEL + 1 ] == 1 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4353;
                        VOLUMEWRITEUSERAREAAUX (  __context__ , (ushort)( MODULEID ), (ushort)( (CHANNEL + 1) )) ; 
                        __context__.SourceCodeLine = 4355;
                        __context__.SourceCodeLine = 4356;
                        Trace( "DEBUG_PRESET_SAVE Written volume channel {0:d} on AUX area", (short)( CHANNEL + 1 ) ) ; 
                        __context__.SourceCodeLine = 4359;
                        Functions.Delay (  (int) ( 60 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4364;
                    // Sets PRESETSAVE to 20 so the CRC wait below has a nonzero flag to watch.
                    _SplusNVRAM.PRESETSAVE = (ushort) ( 20 ) ; 
                    __context__.SourceCodeLine = 4366;
                    // 'C' selects the request that the trace logs as a CRC request; it is sent
                    // with an empty data field.
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 'C' ) ; 
                    __context__.SourceCodeLine = 4369;
                    // Preset-5 address from GETPRESETADDRESS, made module-specific by
                    // COMPUTEADDRESSLONG. The NEWCRC16 write below recomputes the same value
                    // before adding its offset.
                    ADDRESS = (uint) ( GETPRESETADDRESS( __context__ , (ushort)( 5 ) ) ) ; 
                    __context__.SourceCodeLine = 4370;
                    ADDRESS = (uint) ( COMPUTEADDRESSLONG( __context__ , (ushort)( MODULEID ), (uint)( ADDRESS ) ) ) ; 
                    __context__.SourceCodeLine = 4373;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( SERIALIZE( __context__ , ADDRESS )  ) ; 
                    __context__.SourceCodeLine = 4376;
                    // Two-byte size field for this request.
                    _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 94 ) + Functions.Chr ( 46 )  ) ; 
                    __context__.SourceCodeLine = 4377;
                    _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 4379;
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 4380;
                    __context__.SourceCodeLine = 4381;
                    Trace( "DEBUG_PRESET_SAVE Sent Crc Request" ) ; 
                    __context__.SourceCodeLine = 4384;
                    Functions.Delay (  (int) ( 60 ) ) ; 
                    __context__.SourceCodeLine = 4386;
                    WAITLOOP = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4388;
                    // Waits up to about 60 s for PRESETSAVE to reach zero. Unlike the first wait,
                    // a timeout here uses break instead of ending the event, so the checks after
                    // it still run.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.PRESETSAVE > 0 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4390;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        __context__.SourceCodeLine = 4391;
                        WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                        __context__.SourceCodeLine = 4392;
                        // Timeout: releases the gate, zeroes PRESETSAVE and leaves WAITLOOP at
                        // 601, which skips the CRC write and the final write.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4394;
                            __context__.SourceCodeLine = 4395;
                            Trace( "DEBUG_PRESET_SAVE PRESET_TIMEOUT" ) ; 
                            __context__.SourceCodeLine = 4397;
                            _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4398;
                            SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                            __context__.SourceCodeLine = 4399;
                            _SplusNVRAM.PRESETSAVE = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 4400;
                            break ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 4406;
                    // Runs only if the CRC request finished in time.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) ) ) ) 
                        { 
                        __context__.SourceCodeLine = 4409;
                        _SplusNVRAM.COMMANDTYPE = (ushort) ( 'W' ) ; 
                        __context__.SourceCodeLine = 4411;
                        ADDRESS = (uint) ( GETPRESETADDRESS( __context__ , (ushort)( 5 ) ) ) ; 
                        __context__.SourceCodeLine = 4412;
                        ADDRESS = (uint) ( COMPUTEADDRESSLONG( __context__ , (ushort)( MODULEID ), (uint)( ADDRESS ) ) ) ; 
                        __context__.SourceCodeLine = 4415;
                        // The CRC is stored 11870 bytes past the start of the region covered by
                        // the 'C' request. Example: if the computed address were 1000, the write
                        // would go to 12870.
                        ADDRESS = (uint) ( (ADDRESS + 11870) ) ; 
                        __context__.SourceCodeLine = 4417;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( SERIALIZE( __context__ , ADDRESS )  ) ; 
                        __context__.SourceCodeLine = 4420;
                        _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 2 ) + Functions.Chr ( 0 )  ) ; 
                        __context__.SourceCodeLine = 4421;
                        // DATATOWRITE takes NEWCRC16$ as it stands once the wait has ended.
                        _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.NEWCRC16__DOLLAR__  ) ; 
                        __context__.SourceCodeLine = 4423;
                        TIMEOUT = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 4425;
                        // Before sending, waits while TXRXBUSY is nonzero, in 0.5 s steps, for at
                        // most four steps (about 2 s).
                        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( _SplusNVRAM.TXRXBUSY > 0 ) ) && Functions.TestForTrue ( Functions.BoolToInt( TIMEOUT < 4 ) ) ) ) ) ) 
                            { 
                            __context__.SourceCodeLine = 4427;
                            Functions.Delay (  (int) ( 50 ) ) ; 
                            __context__.SourceCodeLine = 4428;
                            TIMEOUT = (ushort) ( (TIMEOUT + 1) ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 4431;
                        // After four steps TXRXBUSY is forced to 0 before SEND. If it cleared
                        // exactly on the fourth step, this only repeats the clear.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TIMEOUT >= 4 ) ) ) ) 
                            {
                            __context__.SourceCodeLine = 4432;
                            _SplusNVRAM.TXRXBUSY = (ushort) ( 0 ) ; 
                            }
                        
                        __context__.SourceCodeLine = 4433;
                        __context__.SourceCodeLine = 4434;
                        Trace( "DEBUG_PRESET_SAVE Send NewCrc" ) ; 
                        __context__.SourceCodeLine = 4439;
                        // Sends the NEWCRC16 write to the shifted address.
                        SEND ( __context__ ) ; 
                        __context__.SourceCodeLine = 4441;
                        __context__.SourceCodeLine = 4442;
                        Trace( "DEBUG_PRESET_SAVE Sent NewCrc" ) ; 
                        __context__.SourceCodeLine = 4445;
                        Functions.Delay (  (int) ( 60 ) ) ; 
                        __context__.SourceCodeLine = 4453;
                        _SplusNVRAM.COMMANDTYPE = (ushort) ( 'W' ) ; 
                        __context__.SourceCodeLine = 4456;
                        // Same base address as the first write of this handler. It goes through
                        // COMPUTEADDRESSLONG again because ADDRESS now holds the CRC location.
                        ADDRESS = (uint) ( COMPUTEADDRESSLONG( __context__ , (ushort)( MODULEID ), (uint)( 262144 ) ) ) ; 
                        __context__.SourceCodeLine = 4460;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( SERIALIZE( __context__ , ADDRESS )  ) ; 
                        __context__.SourceCodeLine = 4463;
                        _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( Functions.Chr ( 2 ) + Functions.Chr ( 0 )  ) ; 
                        __context__.SourceCodeLine = 4464;
                        // Sends the active preset counted from 0 followed by Chr(0), where the
                        // first write used Chr(1). It reads ACTIVEPRESET directly, not PRESETSAVE,
                        // because the wait loops have changed PRESETSAVE.
                        _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( Functions.Chr ( (_SplusNVRAM.ACTIVEPRESET[ MODULEID + 1 ] - 1) ) + Functions.Chr ( 0 )  ) ; 
                        __context__.SourceCodeLine = 4466;
                        SEND ( __context__ ) ; 
                        __context__.SourceCodeLine = 4467;
                        __context__.SourceCodeLine = 4468;
                        Trace( "DEBUG_PRESET_SAVE Sent Copy from AUX to UI" ) ; 
                        __context__.SourceCodeLine = 4471;
                        Functions.Delay (  (int) ( 60 ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 4473;
                    // 3 s hold before the gate reopens. A timeout in the first wait never reaches
                    // this point, since TerminateEvent ends the event and the gate was already
                    // released there.
                    Functions.Delay (  (int) ( 300 ) ) ; 
                    __context__.SourceCodeLine = 4474;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4475;
                    SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns this on every path that reaches the end, including a push ignored because of
            // the gate.
            return this;
            
        }
        
    }
    
}
