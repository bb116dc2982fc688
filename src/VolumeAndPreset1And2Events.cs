/*
 * Turns button pushes into outgoing writes for volume channels 1 to 8 and for two banks of
 * presets. CHVOL_P and CHVOL_M move one channel's dB value by one step per write. They keep
 * stepping while the same button stays held and stop at 6 or -40. Each write loads COMMANDTYPE,
 * STARTADDRESS$, SIZE$ and DATATOWRITE$ in _SplusNVRAM and then calls SEND. PRESET1 and PRESET2
 * send a preset number and wait in turn on PRESETBUSY and WAITFORPRESETADDRESS before calling
 * VOLUMEREADUSERAREASINGLE and F_REQ_ALARM_MAGICKEY. Every handler sits behind the shared
 * IN_PROGRESS flag, so a push that arrives while it is set does nothing and is not queued.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusObjects.DigitalInputInterlocks;
using Crestron.Logos.SplusObjects.DigitalOutputInterlocks;
using Crestron.Logos.SplusObjects.CrestronThread;
using Crestron.Logos.SplusObjects.CrestronIO;
using Crestron.Logos.SplusObjects.CrestronInternetProtocol;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : SplusObject
    {
        /// <summary>
        /// Runs on a push of one element of the CHVOL_P array. It raises that channel's dB value by
        /// one, pauses 0.3 s, then keeps stepping once per loop pass while the same element still
        /// reads 1, until the value reaches 6. Each step adjusts VOLVALCHDB, converts it with
        /// DBTOLONGINT into VOLVALCH, and builds DATATOWRITE$ from a preset-dependent address
        /// prefix plus SERIALIZE of that value. It then calls SEND and then VOLDISPLAY.
        /// VOLUMEWRITEUSERAREA runs once after stepping ends, not on each step.
        /// </summary>
        private object CHVOL_P_OnPush_14 ( Object __EventInfo__ )
        {
            // The cast happens before the try block, so an event argument of any other type throws
            // before the catch and finally handlers are in effect.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort CHANNEL = 0;
                ushort MODULE = 0;
                
                
                __context__.SourceCodeLine = 3401;
                __context__.SourceCodeLine = 3407;
                // The whole body is gated on IN_PROGRESS being 0, and the flag is set to 1
                // straight after the test. A push while any handler here holds the flag is
                // therefore dropped with no retry. The flag is cleared only at the end of this
                // block or in the disabled-channel branch.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 3409;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3410;
                    
                    __context__.SourceCodeLine = 3414;
                    // GetLastModifiedArrayIndex gives the pushed element of the CHVOL_P input
                    // array. That index is used directly as the channel number for INPUTENABLED,
                    // VOLVALCHDB, VOLVALCH, MUTESTATUS_FB, VOLDB$ and the case selection below, so
                    // element 3 is channel 3.
                    CHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 3416;
                    // A disabled channel releases the busy flag, shows "Not Present" on its VOLDB$
                    // output and ends the event, so no write is sent and its stored dB value is
                    // left unchanged.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED[ CHANNEL ] == 0 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 3418;
                        _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3419;
                        SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                        __context__.SourceCodeLine = 3420;
                        MakeString ( VOLDB__DOLLAR__ [ CHANNEL], "Not Present") ; 
                        __context__.SourceCodeLine = 3422;
                        // The flag and SYSTEMBUSY_FB are cleared before TerminateEvent because,
                        // once the event ends here, nothing further in this handler would reset
                        // them.
                        Functions.TerminateEvent ( ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3427;
                    // MODULE comes from CONVERTCHANNELTOMODULE. From here on it selects the mute
                    // address, the address from GETDSPSAFEADDRESS and the ACTIVEPRESET entry, and
                    // it is also copied into RCVDID.
                    MODULE = (ushort) ( CONVERTCHANNELTOMODULE( __context__ , CHANNEL ) ) ; 
                    __context__.SourceCodeLine = 3430;
                    // The flag was just set to 1, so this test fails only if the disabled-channel
                    // branch cleared it. In that case the writes are skipped and execution falls
                    // through to the closing pause and flag reset.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 1 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 3433;
                        _SplusNVRAM.RCVDID = (ushort) ( MODULE ) ; 
                        __context__.SourceCodeLine = 3435;
                        // Upper limit check comes before the increment: any value of 5 or below
                        // gets a step, so 6 is the highest value ever stored. A push at 6 sends
                        // nothing and only passes through the closing pause and reset.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] < 6 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 3438;
                            // When the channel's mute feedback is high, a one-byte zero write goes
                            // out first to a module-specific address and the feedback is then
                            // lowered. Raising the volume therefore always clears this channel's
                            // mute feedback before the level is sent.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MUTESTATUS_FB[ CHANNEL ]  .Value == 1 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 3440;
                                // COMMANDTYPE 87 is the same value every write in these volume
                                // handlers uses.
                                _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                                __context__.SourceCodeLine = 3442;
                                // Only MODULE values 0 to 3 have an address in this chain. For any
                                // other value none of the branches runs, and STARTADDRESS$ keeps
                                // whatever it last held when SEND is called.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3443;
                                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\x00\x07\x00\x05"  ) ;
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3444;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE == 1 ) )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 3445;
                                        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\u0000\u0007\u0010\u0005"  ) ;
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 3446;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE == 2 ) )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 3447;
                                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\x00\x07\x20\x05"  ) ;
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 3448;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE == 3 ) )  ) ) 
                                                {
                                                __context__.SourceCodeLine = 3449;
                                                _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\x00\x07\x30\x05"  ) ;
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                __context__.SourceCodeLine = 3451;
                                // SIZE$ is Chr(1) followed by a zero byte, and DATATOWRITE$ is a
                                // single zero byte. Together with COMMANDTYPE and STARTADDRESS$
                                // set just before, these are the only values visible to SEND here,
                                // since it takes nothing but the context.
                                _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\x00"  ) ; 
                                __context__.SourceCodeLine = 3452;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( "\x00"  ) ; 
                                __context__.SourceCodeLine = 3454;
                                // The mute write is sent before the feedback is lowered, and the
                                // level write below only starts after the 0.2 s pause that
                                // follows.
                                SEND ( __context__  ) ; 
                                __context__.SourceCodeLine = 3455;
                                MUTESTATUS_FB [ CHANNEL]  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3456;
                                // Delay counts in hundredths of a second on this platform, so 20
                                // gives a 0.2 s gap between the mute write and the level write.
                                Functions.Delay (  (int) ( 20 ) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 3461;
                            // COMMANDTYPE is set again because the mute branch is optional.
                            // Without this line, a push on an unmuted channel would send with
                            // whatever value the previous handler left.
                            _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                            __context__.SourceCodeLine = 3464;
                            // The level write takes its address from GETDSPSAFEADDRESS for this
                            // module, not from the fixed literals of the mute branch, so it is
                            // defined for whatever MODULE values that method handles.
                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETDSPSAFEADDRESS( __context__ , MODULE )  ) ; 
                            __context__.SourceCodeLine = 3466;
                            // The dB value changes before the conversion, so the stored and sent
                            // values always agree. Example: VOLVALCHDB at -3 becomes -2, and
                            // VOLVALCH then holds DBTOLONGINT(-2).
                            _SplusNVRAM.VOLVALCHDB[ CHANNEL ]    = (short) ( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] + 1 ) ; 
                            __context__.SourceCodeLine = 3467;
                            _SplusNVRAM.VOLVALCH[ CHANNEL ]    = (int) ( DBTOLONGINT( __context__ , (short)( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] ) ) ) ; 
                            __context__.SourceCodeLine = 3469;
                            
                            __context__.SourceCodeLine = 3474;
                            // SIZE$ for a level write is set here and again before the hold loop.
                            // The loop body itself never sets it.
                            _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\x06\x00"  ) ; 
                            __context__.SourceCodeLine = 3476;
                            // Each channel from 1 to 8 has its own STARTADDRESSVOLUMECHn$ array,
                            // indexed by the ACTIVEPRESET entry for MODULE + 1, so one channel
                            // writes a different prefix under a different active preset. Example:
                            // MODULE 0 reads ACTIVEPRESET[1]; if that holds 2, channel 4 uses
                            // STARTADDRESSVOLUMECH4$[2]. A channel outside 1 to 8 matches no case,
                            // and DATATOWRITE$ keeps its previous content.
                            switch ((int)CHANNEL)
                            
                                { 
                                case 1 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3480;
                                    // VOLVALCH is an int cast to uint for SERIALIZE. Under the
                                    // default unchecked conversion, a negative converted value is
                                    // passed as its two's-complement bit pattern rather than
                                    // rejected.
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 2 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3484;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 3 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3488;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 4 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3492;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 5 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3496;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 6 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3500;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 7 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3504;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 8 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3508;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                
                                } 
                            
                            
                            __context__.SourceCodeLine = 3512;
                            
                            __context__.SourceCodeLine = 3520;
                            // The first step is sent and shown before any check of whether the
                            // button is still held, so even a short tap moves the level by exactly
                            // one step.
                            SEND ( __context__  ) ; 
                            __context__.SourceCodeLine = 3525;
                            VOLDISPLAY( __context__ , CHANNEL, MODULE) ; 
                            __context__.SourceCodeLine = 3527;
                            // The 0.3 s pause before auto-repeat means a press released within
                            // that time gives a single step.
                            Functions.Delay (  (int) ( 30 ) ) ; 
                            __context__.SourceCodeLine = 3529;
                            // COMMANDTYPE, STARTADDRESS$ and SIZE$ are loaded once here, ahead of
                            // the loop. Inside the loop only DATATOWRITE$ is rebuilt, so each
                            // repeated SEND relies on these three still holding these values.
                            _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                            __context__.SourceCodeLine = 3530;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETDSPSAFEADDRESS( __context__ , MODULE )  ) ; 
                            __context__.SourceCodeLine = 3531;
                            _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\x06\x00"  ) ; 
                            __context__.SourceCodeLine = 3533;
                            // Repeats while the value is below 6 and this channel's CHVOL_P
                            // element still reads 1. Example: held from 0, the first step above
                            // gives 1, then the loop gives 2 to 6 in five passes and stops even if
                            // the button stays down.
                            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] < 6 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( CHVOL_P[ CHANNEL ]  .Value == 1 ) )  ) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 3535;
                                _SplusNVRAM.VOLVALCHDB[ CHANNEL ]    = (short) ( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] + 1 ) ; 
                                __context__.SourceCodeLine = 3536;
                                _SplusNVRAM.VOLVALCH[ CHANNEL ]    = (int) ( DBTOLONGINT( __context__ , (short)( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] ) ) ) ; 
                                __context__.SourceCodeLine = 3538;
                                
                                __context__.SourceCodeLine = 3542;
                                switch ((int)CHANNEL)
                                
                                    { 
                                    case 1 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3546;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 2 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3550;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 3 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3554;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 4 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3558;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 5 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3562;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 6 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3566;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 7 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3570;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 8 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3574;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    
                                    } 
                                    
                                __context__.SourceCodeLine = 3578;
                                SEND ( __context__  ) ; 
                                __context__.SourceCodeLine = 3579;
                                // Each repeat waits 0.1 s after SEND and then updates the display.
                                // The repeat rate is this delay plus the time SEND and VOLDISPLAY
                                // take.
                                Functions.Delay (  (int) ( 10 ) ) ; 
                                __context__.SourceCodeLine = 3582;
                                VOLDISPLAY( __context__ , CHANNEL, MODULE) ; 
                                __context__.SourceCodeLine = 3533;
                                } 
                            
                            __context__.SourceCodeLine = 3586;
                            // VOLUMEWRITEUSERAREA gets the final value once, whether stepping
                            // ended on release or on the 6 limit. It is not reached when the value
                            // was already 6 on entry, because the whole branch is skipped then.
                            VOLUMEWRITEUSERAREA( __context__ , MODULE, CHANNEL) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 3590;
                    // After a 0.02 s pause the flag and SYSTEMBUSY_FB return to 0. This handler
                    // never raises SYSTEMBUSY_FB when it starts, so this output only ever sees a 0
                    // written here.
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 3591;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3592;
                    SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 3594;
                    } 
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The return follows the try block, so the finally handler has already run when the
            // module object is returned, on every path including an ignored push.
            return this;
            
        }
        
        /// <summary>
        /// Runs on a push of one element of CHVOL_M. It uses the same gating, mute handling,
        /// per-channel case table and hold loop as the CHVOL_P handler. Each step subtracts one
        /// instead, and the floor of -40 takes the place of the ceiling of 6.
        /// </summary>
        private object CHVOL_M_OnPush_15 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort CHANNEL = 0;
                ushort MODULE = 0;
                
                
                __context__.SourceCodeLine = 3621;
                __context__.SourceCodeLine = 3627;
                // Same gate as the volume-up handler: while either volume direction or a preset
                // sequence holds IN_PROGRESS, a push here is dropped.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 3629;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3630;
                    
                    __context__.SourceCodeLine = 3634;
                    // The index of the pushed CHVOL_M element is used as the channel number, with
                    // the same numbering as CHVOL_P, so both directions share one VOLVALCHDB entry
                    // per channel.
                    CHANNEL = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 3636;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.INPUTENABLED[ CHANNEL ] == 0 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 3638;
                        _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3639;
                        SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                        __context__.SourceCodeLine = 3640;
                        MakeString ( VOLDB__DOLLAR__ [ CHANNEL], "Not Present") ; 
                        __context__.SourceCodeLine = 3642;
                        Functions.TerminateEvent ( ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3647;
                    // Computed only after the disabled-channel check, so CONVERTCHANNELTOMODULE is
                    // never called for a disabled channel whose event has ended.
                    MODULE = (ushort) ( CONVERTCHANNELTOMODULE( __context__ , CHANNEL ) ) ; 
                    __context__.SourceCodeLine = 3650;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 1 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 3653;
                        _SplusNVRAM.RCVDID = (ushort) ( MODULE ) ; 
                        __context__.SourceCodeLine = 3655;
                        // Lower limit check comes before the decrement: any value above -40 gets a
                        // step, so -40 is the lowest ever stored. Example: at -39 one step makes
                        // -40, and the hold loop then does not run even if the button is held.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] > -40 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 3658;
                            // Lowering the volume clears the mute feedback in the same way as
                            // raising it, with the same one-byte zero write before the level
                            // write.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MUTESTATUS_FB[ CHANNEL ]  .Value == 1 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 3660;
                                _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                                __context__.SourceCodeLine = 3662;
                                // Same four fixed addresses for modules 0 to 3 as the volume-up
                                // handler. Any other MODULE leaves STARTADDRESS$ at its previous
                                // value.
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE == 0 ) )  ) ) 
                                    {
                                    __context__.SourceCodeLine = 3663;
                                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\x00\x07\x00\x05"  ) ;
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 3664;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE == 1 ) )  ) ) 
                                        {
                                        __context__.SourceCodeLine = 3665;
                                        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\u0000\u0007\u0010\u0005"  ) ;
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 3666;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE == 2 ) )  ) ) 
                                            {
                                            __context__.SourceCodeLine = 3667;
                                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\x00\x07\x20\x05"  ) ;
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 3668;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODULE == 3 ) )  ) ) 
                                                {
                                                __context__.SourceCodeLine = 3669;
                                                _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\x00\x07\x30\x05"  ) ;
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                __context__.SourceCodeLine = 3671;
                                _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\x00"  ) ; 
                                __context__.SourceCodeLine = 3672;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( "\x00"  ) ; 
                                __context__.SourceCodeLine = 3674;
                                SEND ( __context__  ) ; 
                                __context__.SourceCodeLine = 3675;
                                MUTESTATUS_FB [ CHANNEL]  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3676;
                                Functions.Delay (  (int) ( 20 ) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 3681;
                            // COMMANDTYPE is set again so a channel that was not muted still sends
                            // with 87.
                            _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                            __context__.SourceCodeLine = 3684;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETDSPSAFEADDRESS( __context__ , MODULE )  ) ; 
                            __context__.SourceCodeLine = 3686;
                            // Example: -10 becomes -11, and VOLVALCH gets DBTOLONGINT(-11). The
                            // later writes pass this converted value, not the dB number, to
                            // SERIALIZE.
                            _SplusNVRAM.VOLVALCHDB[ CHANNEL ]    = (short) ( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] - 1 ) ; 
                            __context__.SourceCodeLine = 3687;
                            _SplusNVRAM.VOLVALCH[ CHANNEL ]    = (int) ( DBTOLONGINT( __context__ , (short)( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] ) ) ) ; 
                            __context__.SourceCodeLine = 3689;
                            
                            __context__.SourceCodeLine = 3694;
                            // SIZE$ is set to the same literal used for every level write in both
                            // volume handlers.
                            _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\x06\x00"  ) ; 
                            __context__.SourceCodeLine = 3696;
                            // Same per-channel case table as the volume-up handler. The prefix
                            // depends on the channel and on the active preset of MODULE + 1, not
                            // on the direction of change.
                            switch ((int)CHANNEL)
                            
                                { 
                                case 1 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3700;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 2 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3704;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 3 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3708;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 4 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3712;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 5 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3716;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 6 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3720;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 7 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3724;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                case 8 : 
                                    
                                    {
                                    __context__.SourceCodeLine = 3728;
                                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                    
                                    }
                                    
                                    break ; 
                                
                                } 
                            
                            
                            __context__.SourceCodeLine = 3732;
                            
                            __context__.SourceCodeLine = 3740;
                            // As on the up side, the first step is sent and displayed before the
                            // held-button check, so a tap lowers the level by one.
                            SEND ( __context__  ) ; 
                            __context__.SourceCodeLine = 3745;
                            VOLDISPLAY( __context__ , CHANNEL, MODULE) ; 
                            __context__.SourceCodeLine = 3747;
                            // A 0.3 s pause separates the first step from auto-repeat.
                            Functions.Delay (  (int) ( 30 ) ) ; 
                            __context__.SourceCodeLine = 3749;
                            // These three values stay fixed for the whole hold loop, which
                            // rebuilds only DATATOWRITE$.
                            _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                            __context__.SourceCodeLine = 3750;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETDSPSAFEADDRESS( __context__ , MODULE )  ) ; 
                            __context__.SourceCodeLine = 3751;
                            _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\x06\x00"  ) ; 
                            __context__.SourceCodeLine = 3753;
                            // Repeats while the value is above -40 and the CHVOL_M element still
                            // reads 1. Example: held from -35, the first step gives -36, then the
                            // loop gives -37 to -40 in four passes and stops at the floor.
                            while ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] > -40 ) )  ) && Functions.TestForTrue  ( ( Functions.BoolToInt ( CHVOL_M[ CHANNEL ]  .Value == 1 ) )  ) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 3755;
                                _SplusNVRAM.VOLVALCHDB[ CHANNEL ]    = (short) ( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] - 1 ) ; 
                                __context__.SourceCodeLine = 3756;
                                _SplusNVRAM.VOLVALCH[ CHANNEL ]    = (int) ( DBTOLONGINT( __context__ , (short)( _SplusNVRAM.VOLVALCHDB[ CHANNEL ] ) ) ) ; 
                                __context__.SourceCodeLine = 3758;
                                
                                __context__.SourceCodeLine = 3762;
                                switch ((int)CHANNEL)
                                
                                    { 
                                    case 1 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3766;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 2 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3770;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 3 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3774;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 4 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3778;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 5 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3782;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 6 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3786;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 7 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3790;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    case 8 : 
                                        
                                        {
                                        __context__.SourceCodeLine = 3794;
                                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__ [ _SplusNVRAM.ACTIVEPRESET[ (int)( MODULE + 1 ) ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] )  )  ) ;
                                        
                                        }
                                        
                                        break ; 
                                    
                                    } 
                                    
                                __context__.SourceCodeLine = 3798;
                                SEND ( __context__  ) ; 
                                __context__.SourceCodeLine = 3799;
                                // 0.1 s between repeated steps, the same repeat rate as volume up.
                                Functions.Delay (  (int) ( 10 ) ) ; 
                                __context__.SourceCodeLine = 3802;
                                VOLDISPLAY( __context__ , CHANNEL, MODULE) ; 
                                __context__.SourceCodeLine = 3753;
                                } 
                            
                            __context__.SourceCodeLine = 3806;
                            // VOLUMEWRITEUSERAREA takes MODULE first and CHANNEL second, the
                            // reverse of VOLDISPLAY. It runs once with the final value after
                            // release or on reaching -40.
                            VOLUMEWRITEUSERAREA( __context__ , MODULE, CHANNEL) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 3810;
                    // The flag and SYSTEMBUSY_FB are cleared after a 0.02 s pause. They are
                    // reached also when the value was already -40 and nothing was sent.
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 3811;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3812;
                    SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 3814;
                    } 
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Runs on a push of a PRESET1 element for the module numbered BASEMODULEID. Stage one
        /// sends the preset number and polls until PRESETBUSY is 0. Stage two sends a type 82
        /// command to the address from GETDEFINITIONTABLEADDRESS and polls until
        /// WAITFORPRESETADDRESS is 0. Stage three calls VOLUMEREADUSERAREASINGLE for slots 1 and 2
        /// and F_REQ_ALARM_MAGICKEY for 1 and 2. Neither wait loop changes the value it polls, and
        /// a timeout in either skips every later stage.
        /// </summary>
        private object PRESET1_OnPush_16 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort PRESETINDEX = 0;
                ushort WAITLOOP = 0;
                ushort MODULEID = 0;
                
                
                __context__.SourceCodeLine = 3833;
                // The same IN_PROGRESS gate as the volume handlers, so a preset push during a
                // volume hold loop is dropped, and the other way round.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 3835;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3836;
                    // SYSTEMBUSY_FB is raised at once and stays high for the whole sequence,
                    // including the closing 3 s pause.
                    SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 3838;
                    // BASEMODULEID is read once into MODULEID, but the later RCVDID reset and slot
                    // reads read BASEMODULEID again. A change to that input during the waits
                    // therefore reaches those calls.
                    MODULEID = (ushort) ( BASEMODULEID  .UshortValue ) ; 
                    __context__.SourceCodeLine = 3839;
                    _SplusNVRAM.RCVDID = (ushort) ( MODULEID ) ; 
                    __context__.SourceCodeLine = 3841;
                    // The pushed element index is both the preset number and the value stored in
                    // PRESETBUSY. S+ array indices start at 1, so PRESETBUSY is nonzero when the
                    // first wait loop starts.
                    PRESETINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 3843;
                    _SplusNVRAM.PRESETBUSY = (ushort) ( PRESETINDEX ) ; 
                    __context__.SourceCodeLine = 3847;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 3849;
                    // STARTADDRESS$ is a fixed literal for this bank. PRESET2 uses a different
                    // literal for the next module.
                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( " \x00\x04\x05"  ) ; 
                    __context__.SourceCodeLine = 3852;
                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\x00"  ) ; 
                    __context__.SourceCodeLine = 3853;
                    // The preset number is sent zero-based: element 3 sends Chr(2), and element 1
                    // sends Chr(0).
                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( (PRESETINDEX - 1) ) ) ) ; 
                    __context__.SourceCodeLine = 3855;
                    SEND ( __context__  ) ; 
                    __context__.SourceCodeLine = 3857;
                    // PRESETDISPLAY gets MODULEID + 1, the one-based module numbering that
                    // ACTIVEPRESET uses in the volume handlers. With BASEMODULEID 0, this handler
                    // passes 1 and PRESET2 passes 2.
                    PRESETDISPLAY( __context__ , PRESETINDEX, (ushort)( (MODULEID + 1) )) ; 
                    __context__.SourceCodeLine = 3858;
                    // ProcessLogic yields to pending logic, so outputs and other events can be
                    // processed before the polling loop starts.
                    Functions.ProcessLogic ( ) ; 
                    __context__.SourceCodeLine = 3863;
                    WAITLOOP = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3865;
                    // Polls every 0.1 s. If PRESETBUSY never drops, WAITLOOP reaches 601 after
                    // about 60 s and the loop breaks. In this handler the timeout does not clear
                    // IN_PROGRESS inside the loop; that waits for the closing 3 s pause.
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.PRESETBUSY > 0 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 3867;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        __context__.SourceCodeLine = 3868;
                        WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                        __context__.SourceCodeLine = 3869;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) )  ) ) 
                            {
                            __context__.SourceCodeLine = 3870;
                            break ; 
                            }
                        
                        __context__.SourceCodeLine = 3865;
                        } 
                    
                    __context__.SourceCodeLine = 3875;
                    // WAITLOOP ends at 600 or less only when PRESETBUSY reached 0 in time, so this
                    // test separates success from timeout. Example: if PRESETBUSY drops during
                    // pass 12, the loop exits with WAITLOOP 12 and stage two runs. If it was
                    // already 0, WAITLOOP stays 0.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 3877;
                        // WAITFORPRESETADDRESS is armed with the preset number before SEND, so the
                        // wait below always starts from a nonzero value.
                        _SplusNVRAM.WAITFORPRESETADDRESS = (ushort) ( PRESETINDEX ) ; 
                        __context__.SourceCodeLine = 3878;
                        _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
                        __context__.SourceCodeLine = 3880;
                        // The type 82 command goes to an address from GETDEFINITIONTABLEADDRESS
                        // for this module and preset, with its own SIZE$ literal and no
                        // DATATOWRITE$ update. DATATOWRITE$ still holds the preset byte set above.
                        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETDEFINITIONTABLEADDRESS( __context__ , MODULEID, PRESETINDEX)  ) ; 
                        __context__.SourceCodeLine = 3886;
                        _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\x00\x02"  ) ; 
                        __context__.SourceCodeLine = 3888;
                        SEND ( __context__  ) ; 
                        __context__.SourceCodeLine = 3890;
                        // WAITLOOP is reset so the second wait gets its own budget of about 60 s.
                        WAITLOOP = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3892;
                        // On timeout here this handler clears IN_PROGRESS and SYSTEMBUSY_FB at
                        // once and then breaks. During the closing 3 s pause the flag is therefore
                        // already 0, so a new push in that window is accepted while this handler
                        // is still paused.
                        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORPRESETADDRESS > 0 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 3894;
                            Functions.Delay (  (int) ( 10 ) ) ; 
                            __context__.SourceCodeLine = 3895;
                            WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                            __context__.SourceCodeLine = 3896;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 3898;
                                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 3899;
                                SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                                __context__.SourceCodeLine = 3900;
                                break ; 
                                } 
                            
                            __context__.SourceCodeLine = 3892;
                            } 
                        
                        __context__.SourceCodeLine = 3905;
                        // WAITLOOP was reset before the second wait, so this test reflects only
                        // that wait. Stage three runs only if WAITFORPRESETADDRESS reached 0
                        // within 600 passes.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 3907;
                            // RCVDID is set back to the base module before the slot reads,
                            // followed by a 0.5 s pause.
                            _SplusNVRAM.RCVDID = (ushort) ( BASEMODULEID  .UshortValue ) ; 
                            __context__.SourceCodeLine = 3908;
                            Functions.Delay (  (int) ( 50 ) ) ; 
                            __context__.SourceCodeLine = 3910;
                            VOLUMEREADUSERAREASINGLE( __context__ , BASEMODULEID  .UshortValue, (ushort)( 1 )) ; 
                            __context__.SourceCodeLine = 3911;
                            // Slot 2 is read only if WAITFORVOLUME is 0 once the slot 1 call
                            // returns. A first read that leaves WAITFORVOLUME nonzero skips slot 2
                            // entirely.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 3912;
                                VOLUMEREADUSERAREASINGLE( __context__ , BASEMODULEID  .UshortValue, (ushort)( 2 )) ; 
                                }
                            
                            __context__.SourceCodeLine = 3915;
                            // Alarm requests 1 and 2 are made in order, each followed by a 0.2 s
                            // pause. PRESET2 uses 3 and 4, the same numbers it passes as slots to
                            // VOLUMEREADUSERAREASINGLE.
                            F_REQ_ALARM_MAGICKEY( __context__ , 1) ; 
                            __context__.SourceCodeLine = 3916;
                            Functions.Delay (  (int) ( 20 ) ) ; 
                            __context__.SourceCodeLine = 3917;
                            F_REQ_ALARM_MAGICKEY( __context__ , 2) ; 
                            __context__.SourceCodeLine = 3918;
                            Functions.Delay (  (int) ( 20 ) ) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 3923;
                    // The 3 s pause runs on every path inside the gate, success or timeout. While
                    // IN_PROGRESS is still 1, volume and preset pushes made during it are dropped.
                    Functions.Delay (  (int) ( 300 ) ) ; 
                    __context__.SourceCodeLine = 3924;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3925;
                    SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    } 
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
        /// <summary>
        /// Runs on a push of a PRESET2 element. It follows the same three-stage sequence as
        /// PRESET1, for the module numbered BASEMODULEID + 1. It uses its own fixed preset address
        /// literal, slots 3 and 4, and alarm requests 3 and 4. Unlike PRESET1, a timeout in either
        /// wait loop clears the busy flag inside the loop.
        /// </summary>
        private object PRESET2_OnPush_17 ( Object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort PRESETINDEX = 0;
                ushort WAITLOOP = 0;
                ushort MODULEID = 0;
                
                
                __context__.SourceCodeLine = 3935;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 3937;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3938;
                    SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 3941;
                    // The sum is cast to ushort, so a BASEMODULEID of 65535 wraps to a MODULEID of
                    // 0.
                    MODULEID = (ushort) ( (BASEMODULEID  .UshortValue + 1) ) ; 
                    __context__.SourceCodeLine = 3942;
                    _SplusNVRAM.RCVDID = (ushort) ( MODULEID ) ; 
                    __context__.SourceCodeLine = 3944;
                    // As in PRESET1, the one-based element index is the preset number and the
                    // PRESETBUSY value.
                    PRESETINDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 3946;
                    _SplusNVRAM.PRESETBUSY = (ushort) ( PRESETINDEX ) ; 
                    __context__.SourceCodeLine = 3950;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 3952;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( " \x00\x14\x05"  ) ; 
                    __context__.SourceCodeLine = 3955;
                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\x00"  ) ; 
                    __context__.SourceCodeLine = 3956;
                    // Zero-based preset number again: element 1 sends Chr(0).
                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( (PRESETINDEX - 1) ) ) ) ; 
                    __context__.SourceCodeLine = 3958;
                    SEND ( __context__  ) ; 
                    __context__.SourceCodeLine = 3960;
                    // PRESETDISPLAY gets BASEMODULEID + 2 here. Example: BASEMODULEID 0 gives
                    // MODULEID 1 and a display module of 2.
                    PRESETDISPLAY( __context__ , PRESETINDEX, (ushort)( (MODULEID + 1) )) ; 
                    __context__.SourceCodeLine = 3961;
                    Functions.ProcessLogic ( ) ; 
                    __context__.SourceCodeLine = 3966;
                    WAITLOOP = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3968;
                    while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.PRESETBUSY > 0 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 3970;
                        Functions.Delay (  (int) ( 10 ) ) ; 
                        __context__.SourceCodeLine = 3971;
                        WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                        __context__.SourceCodeLine = 3972;
                        // A timeout clears IN_PROGRESS and SYSTEMBUSY_FB before leaving the loop.
                        // The stage-two test then sees WAITLOOP 601 and skips, the flag is cleared
                        // again after the 3 s pause, and a push during that pause is accepted.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 3974;
                            _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 3975;
                            SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                            __context__.SourceCodeLine = 3976;
                            break ; 
                            } 
                        
                        __context__.SourceCodeLine = 3968;
                        } 
                    
                    __context__.SourceCodeLine = 3982;
                    // Same success test as PRESET1: 600 or fewer passes means PRESETBUSY reached 0
                    // in time.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 3984;
                        _SplusNVRAM.WAITFORPRESETADDRESS = (ushort) ( PRESETINDEX ) ; 
                        __context__.SourceCodeLine = 3985;
                        _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
                        __context__.SourceCodeLine = 3987;
                        // The definition-table address is computed for MODULEID, the second
                        // module, with the same preset index used for PRESETBUSY.
                        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETDEFINITIONTABLEADDRESS( __context__ , MODULEID, PRESETINDEX)  ) ; 
                        __context__.SourceCodeLine = 3993;
                        _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\x00\x02"  ) ; 
                        __context__.SourceCodeLine = 3995;
                        SEND ( __context__  ) ; 
                        __context__.SourceCodeLine = 3997;
                        WAITLOOP = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3999;
                        // Second wait with a fresh count, polling WAITFORPRESETADDRESS every 0.1 s
                        // for about 60 s at most.
                        while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORPRESETADDRESS > 0 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 4001;
                            Functions.Delay (  (int) ( 10 ) ) ; 
                            __context__.SourceCodeLine = 4002;
                            WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                            __context__.SourceCodeLine = 4003;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 4005;
                                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 4006;
                                SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                                __context__.SourceCodeLine = 4007;
                                break ; 
                                } 
                            
                            __context__.SourceCodeLine = 3999;
                            } 
                        
                        __context__.SourceCodeLine = 4012;
                        // Stage three runs only if the second wait ended within 600 passes.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP <= 600 ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 4014;
                            // RCVDID is recomputed from BASEMODULEID + 1 rather than taken from
                            // MODULEID, so it follows the input's current value.
                            _SplusNVRAM.RCVDID = (ushort) ( (BASEMODULEID  .UshortValue + 1) ) ; 
                            __context__.SourceCodeLine = 4015;
                            Functions.Delay (  (int) ( 50 ) ) ; 
                            __context__.SourceCodeLine = 4017;
                            VOLUMEREADUSERAREASINGLE( __context__ , (ushort)( (BASEMODULEID  .UshortValue + 1) ), (ushort)( 3 )) ; 
                            __context__.SourceCodeLine = 4018;
                            // Slot 4 is read only if WAITFORVOLUME is 0 once the slot 3 call
                            // returns.
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.WAITFORVOLUME == 0 ) )  ) ) 
                                {
                                __context__.SourceCodeLine = 4019;
                                VOLUMEREADUSERAREASINGLE( __context__ , (ushort)( (BASEMODULEID  .UshortValue + 1) ), (ushort)( 4 )) ; 
                                }
                            
                            __context__.SourceCodeLine = 4021;
                            // Alarm requests 3 and 4 follow, each with a 0.2 s pause.
                            F_REQ_ALARM_MAGICKEY( __context__ , 3) ; 
                            __context__.SourceCodeLine = 4022;
                            Functions.Delay (  (int) ( 20 ) ) ; 
                            __context__.SourceCodeLine = 4023;
                            F_REQ_ALARM_MAGICKEY( __context__ , 4) ; 
                            __context__.SourceCodeLine = 4024;
                            Functions.Delay (  (int) ( 20 ) ) ; 
                            } 
                        
                        } 
                    
                    __context__.SourceCodeLine = 4030;
                    // Closing 3 s pause, then the flag and SYSTEMBUSY_FB are cleared on every path
                    // through the gate.
                    Functions.Delay (  (int) ( 300 ) ) ; 
                    __context__.SourceCodeLine = 4031;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 4032;
                    SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    } 
                
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    }
}
