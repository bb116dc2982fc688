/*
 * Unmutes or toggles the mute of one channel on the device that SEND talks to, in response to a
 * press on one element of a channel input array. Both handlers find the channel from the index of
 * the element that fired and refuse to start while the shared IN_PROGRESS flag is set. A disabled
 * channel is reported as "Not Present". To build a write, COMMANDTYPE, STARTADDRESS, SIZE and
 * DATATOWRITE are first filled in shared state, then SEND is called, so nothing else may change
 * those fields in between. After the device write, each handler updates MUTESTATUS and its
 * feedback, stores the channel state through a user-area write, and clears the busy flag.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : Crestron.Logos.SplusObjects.SplusObject
    {
        
        /// <summary>
        /// Unmutes the channel whose element fired by writing the channel's stored volume back to
        /// the device. The mute value is not used here, so a press on an unmuted channel repeats
        /// the same write.
        /// </summary>
        private object CHMUTENO_OnPush_12(object __EventInfo__)
        {
            // The event info is cast to SignalEventArgs because GetLastModifiedArrayIndex needs it
            // to tell which array element was pressed.
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                // Starts the S+ execution context for this event thread; the finally block hands
                // the same event args back through ObjectFinallyHandler.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort CHANNEL = 0;
                
                ushort MODULE = 0;
                
                
                __context__.SourceCodeLine = 3137;
                // IN_PROGRESS is a single shared busy flag for all channels, and both handlers
                // here test it. A press that arrives while another write is running does nothing:
                // it is neither queued nor retried.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3139;
                    // The busy flag is raised before any delay or SEND. A second event that runs
                    // while this one waits then sees 1 and exits.
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3141;
                    // S+ arrays start at 1, so a press on the third element gives CHANNEL 3. This
                    // index selects the INPUTENABLED, VOLVALCH, MUTESTATUS and feedback entries
                    // used below.
                    CHANNEL = (ushort) ( GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 3144;
                    // For a disabled channel the busy flag has to be cleared before the event
                    // ends. If it were not, every later press on any channel would be refused.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.INPUTENABLED[ CHANNEL ] == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3146;
                        _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3147;
                        SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                        __context__.SourceCodeLine = 3148;
                        // The channel's dB text output shows "Not Present" in place of a level, so
                        // a panel can see why the press had no effect.
                        MakeString ( VOLDB__DOLLAR__ [ CHANNEL ], "Not Present") ; 
                        __context__.SourceCodeLine = 3150;
                        // Ends the event here, so the address, data and SEND steps below are
                        // skipped for a disabled channel.
                        Functions.TerminateEvent ( ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3156;
                    // MODULE picks both the device address, through GETDSPSAFEADDRESS, and the
                    // ACTIVEPRESET entry used to choose the per-channel start address.
                    MODULE = (ushort) ( CONVERTCHANNELTOMODULE( __context__ , (ushort)( CHANNEL )) ) ; 
                    __context__.SourceCodeLine = 3158;
                    // COMMANDTYPE, STARTADDRESS and SIZE are shared fields that SEND reads. They
                    // must all be set for this channel before SEND is called below.
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 3159;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( GETDSPSAFEADDRESS (  __context__ , MODULE)  ) ; 
                    __context__.SourceCodeLine = 3161;
                    // The stored dB volume is converted again on every press, so VOLVALCH holds
                    // the value that matches VOLVALCHDB at the moment of sending.
                    _SplusNVRAM.VOLVALCH[ CHANNEL ]  = (int) ( DBTOLONGINT( __context__ , _SplusNVRAM.VOLVALCHDB[ CHANNEL ] ) ) ; 
                    __context__.SourceCodeLine = 3164;
                    // SIZE is given a fixed two-character string that goes with the address and
                    // value packed into DATATOWRITE.
                    _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( "\u0006\0"  ) ; 
                    __context__.SourceCodeLine = 3166;
                    // Each channel has its own start-address table, indexed by the active preset
                    // of its module. Only channels 1 to 8 have a case. For any other CHANNEL
                    // value, DATATOWRITE keeps whatever it held before SEND.
                    switch ((int)CHANNEL)
                    { 
                        case ( 1 ) : 
                        __context__.SourceCodeLine = 3170;
                            // The payload is the start address chosen for the active preset,
                            // followed by the serialized volume. ACTIVEPRESET is read at MODULE +
                            // 1, so a module number of 0 reads element 1.
                            _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        break ; 
                        
                        case ( 2 ) : 
                        __context__.SourceCodeLine = 3174;
                            _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        break ; 
                        
                        case ( 3 ) : 
                        __context__.SourceCodeLine = 3178;
                            _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        break ; 
                        
                        case ( 4 ) : 
                        __context__.SourceCodeLine = 3182;
                            _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        break ; 
                        
                        case ( 5 ) : 
                        __context__.SourceCodeLine = 3186;
                            _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        break ; 
                        
                        case ( 6 ) : 
                        __context__.SourceCodeLine = 3190;
                            _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        break ; 
                        
                        case ( 7 ) : 
                        __context__.SourceCodeLine = 3194;
                            _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        break ; 
                        
                        case ( 8 ) : 
                        __context__.SourceCodeLine = 3198;
                            _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                        break ; 
                        
                    } 
                    
                    __context__.SourceCodeLine = 3204;
                    // SEND uses the shared fields prepared above, which is why they are all set
                    // before this call.
                    SEND ( __context__  ) ; 
                    __context__.SourceCodeLine = 3205;
                    // The stored mute state and its feedback output are both set to 0, so a later
                    // toggle press on this channel will take the mute branch.
                    _SplusNVRAM.MUTESTATUS[ CHANNEL ]  = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3206;
                    MUTESTATUS_FB  [ CHANNEL] .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3207;
                    // In S+, Delay counts hundredths of a second, so this is a 20 ms pause. It
                    // separates the device write from the user-area write that follows.
                    Functions.Delay ( (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 3208;
                    // Records the channel's volume for this module in the user area. The mute
                    // state is now 0, so the volume write is the one used.
                    VOLUMEWRITEUSERAREA ( __context__ , (ushort)( MODULE ), (ushort)( CHANNEL )) ; 
                    __context__.SourceCodeLine = 3210;
                    Functions.Delay ( (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 3211;
                    // The busy flag is cleared only after both writes and both pauses.
                    // SYSTEMBUSY_FB then mirrors the flag so the panel shows the system as free.
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3212;
                    SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    } 
                
                
                
            }
                catch (Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // Returns this object, as the event dispatcher expects.
            return this;
            
        }
        
    /// <summary>
    /// Switches the pressed channel between muted and unmuted, based on its stored MUTESTATUS. When
    /// muting, it writes DBTABLE[1].LINEAR in place of the channel's volume. When unmuting, it
    /// restores the stored volume. The busy flag stays raised across both the device write and the
    /// user-area write.
    /// </summary>
    private object CHMUTETOGGLE_OnPush_13(object __EventInfo__)
    {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort CHANNEL = 0;
            
            ushort MODULE = 0;
            
            
            __context__.SourceCodeLine = 3223;
            
            
            __context__.SourceCodeLine = 3227;
            // Uses the same busy gate as the unmute handler, so a toggle cannot overlap an unmute
            // or another toggle on any channel.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 3229;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 3231;
                CHANNEL = (ushort) ( GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 3234;
                // Handles a disabled channel the same way as the unmute handler: it clears the
                // flag, shows "Not Present" and ends the event.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.INPUTENABLED[ CHANNEL ] == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3236;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3237;
                    SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 3238;
                    MakeString ( VOLDB__DOLLAR__ [ CHANNEL ], "Not Present") ; 
                    __context__.SourceCodeLine = 3240;
                    Functions.TerminateEvent ( ) ; 
                    } 
                
                __context__.SourceCodeLine = 3245;
                MODULE = (ushort) ( CONVERTCHANNELTOMODULE( __context__ , (ushort)( CHANNEL )) ) ; 
                __context__.SourceCodeLine = 3248;
                // IN_PROGRESS was set to 1 above, and the disabled path has already ended the
                // event. This block therefore runs for every enabled channel.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3251;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 3253;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( GETDSPSAFEADDRESS (  __context__ , MODULE)  ) ; 
                    __context__.SourceCodeLine = 3255;
                    // VOLVALCH is refreshed from the dB value even when the channel is about to be
                    // muted. This keeps the unmute branch of a later press sending the current
                    // volume.
                    _SplusNVRAM.VOLVALCH[ CHANNEL ]  = (int) ( DBTOLONGINT( __context__ , _SplusNVRAM.VOLVALCHDB[ CHANNEL ] ) ) ; 
                    __context__.SourceCodeLine = 3257;
                    _SplusNVRAM.SIZE__DOLLAR__ .UpdateValue ( "\u0006\0"  ) ; 
                    __context__.SourceCodeLine = 3259;
                    __context__.SourceCodeLine = 3264;
                    // A MUTESTATUS of 0 means unmuted, so this branch mutes the channel. For
                    // example, a channel showing status 0 is sent DBTABLE[1].LINEAR and then set
                    // to 1.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.MUTESTATUS[ CHANNEL ] == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3266;
                        switch ((int)CHANNEL)
                        { 
                            case ( 1 ) : 
                            __context__.SourceCodeLine = 3270;
                                // Uses the same address layout as the unmute path. Only the value
                                // changes: the LINEAR field of DBTABLE entry 1 in place of the
                                // channel's own VOLVALCH.
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) )  ) ; 
                            break ; 
                            
                            case ( 2 ) : 
                            __context__.SourceCodeLine = 3274;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) )  ) ; 
                            break ; 
                            
                            case ( 3 ) : 
                            __context__.SourceCodeLine = 3278;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) )  ) ; 
                            break ; 
                            
                            case ( 4 ) : 
                            __context__.SourceCodeLine = 3282;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) )  ) ; 
                            break ; 
                            
                            case ( 5 ) : 
                            __context__.SourceCodeLine = 3286;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) )  ) ; 
                            break ; 
                            
                            case ( 6 ) : 
                            __context__.SourceCodeLine = 3290;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) )  ) ; 
                            break ; 
                            
                            case ( 7 ) : 
                            __context__.SourceCodeLine = 3294;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) )  ) ; 
                            break ; 
                            
                            case ( 8 ) : 
                            __context__.SourceCodeLine = 3298;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) )  ) ; 
                            break ; 
                            
                        } 
                        
                        __context__.SourceCodeLine = 3301;
                        SEND ( __context__  ) ; 
                        __context__.SourceCodeLine = 3302;
                        // This is a 200 ms pause, longer than in the unmute handler. The mute
                        // feedback and stored state change only after this pause.
                        Functions.Delay ( (int) ( 20 ) ) ; 
                        __context__.SourceCodeLine = 3304;
                        // Feedback is set before the stored value. Both end at 1, so the next
                        // toggle on this channel takes the unmute branch.
                        MUTESTATUS_FB  [ CHANNEL] .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 3305;
                        _SplusNVRAM.MUTESTATUS[ CHANNEL ]  = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 3306;
                        // ProcessLogic yields so the new feedback value can reach the outputs
                        // before this event continues.
                        Functions.ProcessLogic ( ) ; 
                        __context__.SourceCodeLine = 3307;
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3314;
                        // The unmute branch builds the same payload as the unmute handler, writing
                        // the refreshed VOLVALCH value.
                        switch ((int)CHANNEL)
                        { 
                            case ( 1 ) : 
                            __context__.SourceCodeLine = 3318;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                            break ; 
                            
                            case ( 2 ) : 
                            __context__.SourceCodeLine = 3322;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                            break ; 
                            
                            case ( 3 ) : 
                            __context__.SourceCodeLine = 3326;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                            break ; 
                            
                            case ( 4 ) : 
                            __context__.SourceCodeLine = 3330;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                            break ; 
                            
                            case ( 5 ) : 
                            __context__.SourceCodeLine = 3334;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                            break ; 
                            
                            case ( 6 ) : 
                            __context__.SourceCodeLine = 3338;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                            break ; 
                            
                            case ( 7 ) : 
                            __context__.SourceCodeLine = 3342;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                            break ; 
                            
                            case ( 8 ) : 
                            __context__.SourceCodeLine = 3346;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__ .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__[ _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ] + SERIALIZE( __context__ , (uint)( _SplusNVRAM.VOLVALCH[ CHANNEL ] ) )  ) ; 
                            break ; 
                            
                        } 
                        
                        __context__.SourceCodeLine = 3349;
                        SEND ( __context__  ) ; 
                        __context__.SourceCodeLine = 3350;
                        Functions.Delay ( (int) ( 20 ) ) ; 
                        __context__.SourceCodeLine = 3351;
                        // Both the feedback and the stored status return to 0, so the next press
                        // on this channel mutes it again.
                        MUTESTATUS_FB  [ CHANNEL] .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3352;
                        _SplusNVRAM.MUTESTATUS[ CHANNEL ]  = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3353;
                        Functions.ProcessLogic ( ) ; 
                        __context__.SourceCodeLine = 3354;
                        } 
                    
                    __context__.SourceCodeLine = 3363;
                    // The check runs after the status has already flipped, so it tests the new
                    // state. A channel that was just unmuted gets the volume write, and a channel
                    // that was just muted gets the mute write.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.MUTESTATUS[ CHANNEL ] == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3365;
                        
                        __context__.SourceCodeLine = 3369;
                        // Records the restored volume in the user area for this module and
                        // channel.
                        VOLUMEWRITEUSERAREA ( __context__ , (ushort)( MODULE ), (ushort)( CHANNEL )) ; 
                        __context__.SourceCodeLine = 3370;
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 3376;
                        
                        __context__.SourceCodeLine = 3380;
                        // Records the muted state in the user area, through a separate routine
                        // from the volume write.
                        MUTEWRITEUSERAREA ( __context__ , (ushort)( MODULE ), (ushort)( CHANNEL )) ; 
                        __context__.SourceCodeLine = 3381;
                        } 
                    
                    } 
                
                __context__.SourceCodeLine = 3387;
                // The final 20 ms pause comes before the busy flag is cleared. Presses that arrive
                // during this time are still refused.
                Functions.Delay ( (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 3388;
                // This clears the flag set at the top of the enabled path, and the feedback then
                // mirrors it. A disabled channel never gets here, because its event was already
                // ended.
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 3389;
                SYSTEMBUSY_FB.Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                __context__.SourceCodeLine = 3391;
                } 
            
            
            
        }
            catch (Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        // Returns this object to the dispatcher, in the same way as the unmute handler.
        return this;
        
    }
    
}

}
