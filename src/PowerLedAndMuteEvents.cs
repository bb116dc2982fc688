/*
 * Handles push events from the power, mute-status, LED and channel mute inputs by building a
 * request in shared `_SplusNVRAM` fields and handing it to SEND. Each handler follows the same
 * path. It claims the IN_PROGRESS flag and ignores the push if the flag is already held. It then
 * turns the pushed array element into a module ID and fills RCVDID, COMMANDTYPE,
 * STARTADDRESS__DOLLAR__, SIZE__DOLLAR__ and usually DATATOWRITE__DOLLAR__. Finally it calls SEND,
 * updates feedback outputs, waits briefly and releases the flag. Because every handler here writes
 * the same request fields, the flag is what stops one push from rewriting a request another
 * handler is still building or sending.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : SplusObject
    {
        /// <summary>
        /// Power-on push handler. It writes one data character of code 1 to the power start address
        /// of the module tied to the pushed element, then drives that module's PWRSTATUS_FB high.
        /// If IN_PROGRESS is already set, the push is dropped, not queued.
        /// </summary>
        private object PWRON_OnPush_6( object __EventInfo__ )
        {
            // The event argument is cast once and reused twice: to find which array element fired,
            // and to close the event in the finally block.
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs )__EventInfo__;
            try
            {
                // __context__ is the execution context object that is later passed on to SEND.
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                 
                
                // Both locals start at 0 on every push, so nothing carries over between events.
                ushort INDEX = 0;
                ushort NMODULEID = 0;
                
                 
                __context__.SourceCodeLine = 2848;
                // Busy guard: the body runs only while no other request is being built, and
                // otherwise the press is silently lost.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2850;
                    // The flag is raised before any shared request field is touched, so another
                    // handler firing during the Delay below sees it set and backs off.
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2851;
                    // SYSTEMBUSY_FB reports the same busy state on an output for as long as the
                    // flag is held.
                    SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2854;
                    // GetLastModifiedArrayIndex gives the position of the pushed input element,
                    // counted from 1, which is why 1 is subtracted next.
                    INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 2855;
                    // Worked example: with BASEMODULEID at 2 and the third element pushed, INDEX
                    // is 3 and NMODULEID is 2 + (3 - 1) = 4. The sum is done in int and then cast,
                    // so a result above 65535 would wrap.
                    NMODULEID = (ushort) ( (BASEMODULEID  .UshortValue + (INDEX - 1)) ) ; 
                    __context__.SourceCodeLine = 2859;
                    // RCVDID carries the target module for the request, and it is filled alongside
                    // the other fields before SEND runs.
                    _SplusNVRAM.RCVDID = (ushort) ( NMODULEID ) ; 
                    __context__.SourceCodeLine = 2860;
                    // Command type 87 is used by every handler here that also fills
                    // DATATOWRITE__DOLLAR__; only REQMUTESTATUS, which fills no data, uses 82.
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 2862;
                    // The start address is chosen by module ID, with each of IDs 0 to 3 having its
                    // own four-character address. For any other ID no branch matches, so
                    // STARTADDRESS__DOLLAR__ keeps whatever the previous request left in it.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 0))  ) ) 
                        {
                        __context__.SourceCodeLine = 2863;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000\u0004\u0005"  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2864;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 1))  ) ) 
                            {
                            __context__.SourceCodeLine = 2865;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000\u0014\u0005"  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2866;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 2))  ) ) 
                                {
                                __context__.SourceCodeLine = 2867;
                                _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000$\u0005"  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2868;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 3))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 2869;
                                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u00004\u0005"  ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 2871;
                    // The size field is two characters, with codes 1 and 0; the
                    // DATATOWRITE__DOLLAR__ value set next is one character long.
                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\u0000" ) ; 
                    __context__.SourceCodeLine = 2872;
                    // The payload is one character with code 1; the power-off handler writes code
                    // 0 to the same address instead.
                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( ""+ Functions.Chr (  (int) ( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 2874;
                    // SEND receives only the context, so the fields filled above are the request
                    // it works from, and all of them must be set before this call.
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 2875;
                    // Feedback is indexed by NMODULEID + 1 because the output array starts at 1
                    // while module IDs start at 0, so module 0 drives PWRSTATUS_FB[1]. It is set
                    // right after SEND, without waiting for any reply.
                    PWRSTATUS_FB [ NMODULEID + 1]  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2877;
                    // Delay(2) pauses for two hundredths of a second while IN_PROGRESS is still
                    // held, which spaces this request from the next one.
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 2878;
                    // Releasing the flag reopens the guard for the next push, and the busy output
                    // is cleared right after it.
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2879;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The returned object only satisfies the handler signature; nothing in this method
            // puts a result in it.
            return this;
        }

        /// <summary>
        /// Power-off push handler. It follows the same path as power-on, with the same module ID
        /// arithmetic and start addresses, but writes a data character of code 0 and drives
        /// PWRSTATUS_FB low.
        /// </summary>
        private object PWROFF_OnPush_7( object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs )__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                 
                
                ushort INDEX = 0;
                ushort NMODULEID = 0;
                
                 
                __context__.SourceCodeLine = 2887;
                // This shares the IN_PROGRESS guard with every other handler here, so a power-off
                // pressed while another request holds the flag is ignored.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2889;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2890;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2892;
                    INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 2893;
                    // The offset rule is the same as for power-on: element 1 maps to BASEMODULEID
                    // itself, element 2 to BASEMODULEID + 1, and so on.
                    NMODULEID = (ushort) ( (BASEMODULEID  .UshortValue + (INDEX - 1)) ) ; 
                    __context__.SourceCodeLine = 2898;
                    _SplusNVRAM.RCVDID = (ushort) ( NMODULEID ) ; 
                    __context__.SourceCodeLine = 2899;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 2901;
                    // These are the same four address cases as power-on, and IDs above 3 leave the
                    // previous start address in place.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 0))  ) ) 
                        {
                        __context__.SourceCodeLine = 2902;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000\u0004\u0005"  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2903;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 1))  ) ) 
                            {
                            __context__.SourceCodeLine = 2904;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000\u0014\u0005"  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2905;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 2))  ) ) 
                                {
                                __context__.SourceCodeLine = 2906;
                                _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000$\u0005"  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2907;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 3))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 2908;
                                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u00004\u0005"  ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 2910;
                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\u0000" ) ; 
                    __context__.SourceCodeLine = 2911;
                    // Code 0 here is the only field of the request that differs from power-on.
                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( ""+ Functions.Chr (  (int) ( 0 ) )  ) ; 
                    __context__.SourceCodeLine = 2914;
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 2915;
                    // Feedback goes low right after SEND, again without checking a reply.
                    PWRSTATUS_FB [ NMODULEID + 1]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2917;
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 2918;
                    // The flag is held through the delay above, so back-to-back power commands
                    // stay spaced apart.
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2919;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Toggle push handler. It builds the same request as the explicit power commands but picks
        /// the data character from the target module's current PWRSTATUS_FB, then flips that
        /// feedback.
        /// </summary>
        private object PWRTOGGLE_OnPush_8( object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs )__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                 
                
                ushort INDEX = 0;
                ushort NMODULEID = 0;
                
                 
                __context__.SourceCodeLine = 2929;
                // As in the other handlers, a push arriving while IN_PROGRESS is set does nothing.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2931;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2932;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2934;
                    INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 2935;
                    // Same mapping as power-on: NMODULEID = BASEMODULEID + INDEX - 1.
                    NMODULEID = (ushort) ( (BASEMODULEID  .UshortValue + (INDEX - 1)) ) ; 
                    __context__.SourceCodeLine = 2938;
                    _SplusNVRAM.RCVDID = (ushort) ( NMODULEID ) ; 
                    __context__.SourceCodeLine = 2939;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 2941;
                    // These are the same four power addresses, with IDs outside 0 to 3 keeping the
                    // previous start address.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 0))  ) ) 
                        {
                        __context__.SourceCodeLine = 2942;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000\u0004\u0005"  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2943;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 1))  ) ) 
                            {
                            __context__.SourceCodeLine = 2944;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000\u0014\u0005"  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2945;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 2))  ) ) 
                                {
                                __context__.SourceCodeLine = 2946;
                                _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u0000$\u0005"  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2947;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 3))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 2948;
                                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "P\u00004\u0005"  ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 2950;
                    // The size is set before the branch because both branches write a single data
                    // character.
                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\u0000" ) ; 
                    __context__.SourceCodeLine = 2952;
                    // PWRSTATUS_FB is the only record of power state used here, and its current
                    // value decides the command. Example: for module 1 with PWRSTATUS_FB[2] at 0,
                    // code 1 is written and PWRSTATUS_FB[2] becomes 1; a second press writes code
                    // 0 and clears it.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PWRSTATUS_FB[ NMODULEID + 1] .Value == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2954;
                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( ""+ Functions.Chr (  (int) ( 1 ) )  ) ; 
                        __context__.SourceCodeLine = 2955;
                        // Here feedback is updated before SEND, whereas the explicit on and off
                        // handlers set it after.
                        PWRSTATUS_FB [ NMODULEID + 1]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 2959;
                        // Any nonzero feedback value takes this branch and is written as code 0.
                        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( ""+ Functions.Chr (  (int) ( 0 ) )  ) ; 
                        __context__.SourceCodeLine = 2960;
                        PWRSTATUS_FB [ NMODULEID + 1]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 2964;
                    // SEND runs after the branch, so DATATOWRITE__DOLLAR__ already holds the
                    // chosen value.
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 2967;
                    // The pause still falls inside the busy window, before the flag is cleared.
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 2968;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2969;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Mute-status request handler. It sends command type 82 to a per-module start address with
        /// the same two-character size field, and sets no payload and no feedback.
        /// </summary>
        private object REQMUTESTATUS_OnPush_9( object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs )__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                 
                
                ushort INDEX = 0;
                ushort NMODULEID = 0;
                
                 
                __context__.SourceCodeLine = 2979;
                // This is the same busy guard, so a status request is dropped while any other
                // request holds the flag.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2981;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2982;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 2984;
                    INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 2985;
                    // The module ID uses the same BASEMODULEID offset as the power handlers.
                    NMODULEID = (ushort) ( (BASEMODULEID  .UshortValue + (INDEX - 1)) ) ; 
                    __context__.SourceCodeLine = 2988;
                    _SplusNVRAM.RCVDID = (ushort) ( NMODULEID ) ; 
                    __context__.SourceCodeLine = 2989;
                    // This is the only handler that leaves DATATOWRITE__DOLLAR__ untouched, so
                    // that field still holds whatever the previous request wrote.
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
                    __context__.SourceCodeLine = 2991;
                    // These four addresses differ from the power addresses; as there, IDs outside
                    // 0 to 3 keep the previous start address.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 0))  ) ) 
                        {
                        __context__.SourceCodeLine = 2992;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "\u0000\u0007\u0000\u0005"  ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2993;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 1))  ) ) 
                            {
                            __context__.SourceCodeLine = 2994;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "\u0000\u0007\u0010\u0005"  ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2995;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 2))  ) ) 
                                {
                                __context__.SourceCodeLine = 2996;
                                _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "\u0000\u0007 \u0005"  ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2997;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (NMODULEID == 3))  ) ) 
                                    {
                                    __context__.SourceCodeLine = 2998;
                                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "\u0000\u00070\u0005"  ) ; 
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 3000;
                    // The size field is the same two characters, codes 1 and 0, as the power
                    // requests.
                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\u0000" ) ; 
                    __context__.SourceCodeLine = 3002;
                    // No feedback output or stored state is changed anywhere in this method after
                    // the send.
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 3005;
                    // The delay keeps the flag held, so a status request is spaced from the next
                    // command.
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 3006;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3007;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// LED blink push handler. It writes one data character of code 1 to a single fixed start
        /// address, so only RCVDID changes with the pushed element.
        /// </summary>
        private object LEDBLINK_OnPush_10( object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs )__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                 
                
                ushort INDEX = 0;
                ushort NMODULEID = 0;
                
                 
                __context__.SourceCodeLine = 3022;
                // The same IN_PROGRESS guard and busy output apply here as in the power handlers.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3023;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3024;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3026;
                    INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 3027;
                    // The module ID matters only through RCVDID, because there is no per-module
                    // address choice in this handler.
                    NMODULEID = (ushort) ( (BASEMODULEID  .UshortValue + (INDEX - 1)) ) ; 
                    __context__.SourceCodeLine = 3029;
                    _SplusNVRAM.RCVDID = (ushort) ( NMODULEID ) ; 
                    __context__.SourceCodeLine = 3031;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 3032;
                    // The address is fixed and the same for every module ID, including IDs above 3
                    // that the power handlers do not map.
                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( "0\u0000\u0004\u0005"  ) ; 
                    __context__.SourceCodeLine = 3033;
                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\u0000" ) ; 
                    __context__.SourceCodeLine = 3034;
                    // The payload is one character with code 1, and nothing in this file writes
                    // code 0 to this address.
                    _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( ""+ Functions.Chr (  (int) ( 1 ) )  ) ; 
                    __context__.SourceCodeLine = 3037;
                    // All request fields are set by this point, so SEND has a complete request.
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 3039;
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 3040;
                    // The flag is cleared only after the delay, the same order as in the other
                    // handlers.
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3041;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }

        /// <summary>
        /// Channel mute push handler. For an enabled input it maps the channel to a module and
        /// builds a payload from the channel's preset-specific address plus a serialized level from
        /// DBTABLE entry 1. It then sends it, records the channel as muted, and calls
        /// MUTEWRITEUSERAREA for the same module and channel.
        /// </summary>
        private object CHMUTEYES_OnPush_11( object __EventInfo__ )
        {
            SignalEventArgs __SignalEventArg__ = ( SignalEventArgs )__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
                 
                
                ushort INDEX = 0;
                ushort NMODULEID = 0;
                
                 
                __context__.SourceCodeLine = 3053;
                // A push is ignored while any other request holds IN_PROGRESS.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.IN_PROGRESS == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 3055;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3057;
                    // INDEX here is the channel number itself, not offset by BASEMODULEID; it
                    // indexes INPUTENABLED, VOLDB__DOLLAR__, MUTESTATUS and MUTESTATUS_FB
                    // directly.
                    INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                    __context__.SourceCodeLine = 3061;
                    // Inputs with INPUTENABLED at 0 are rejected: the flag is released, the busy
                    // output cleared, and that channel's VOLDB__DOLLAR__ shows Not Present before
                    // TerminateEvent ends the event.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (_SplusNVRAM.INPUTENABLED[ (int)( INDEX ) ] == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 3063;
                        // The flag must be released on this early exit, or every later push to any
                        // handler would be turned away by the guard.
                        _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3064;
                        SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 3065;
                        MakeString ( VOLDB__DOLLAR__ [ INDEX] , "Not Present") ; 
                        __context__.SourceCodeLine = 3067;
                        Functions.TerminateEvent ( ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 3071;
                    // The module ID comes from CONVERTCHANNELTOMODULE rather than BASEMODULEID.
                    // RCVDID is not assigned in this handler, so it still holds the value from the
                    // previous request.
                    NMODULEID = (ushort) ( CONVERTCHANNELTOMODULE( __context__ , INDEX ) ) ; 
                    __context__.SourceCodeLine = 3077;
                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
                    __context__.SourceCodeLine = 3080;
                    // The start address is taken from GETDSPSAFEADDRESS for the module rather than
                    // from a fixed per-ID table.
                    _SplusNVRAM.STARTADDRESS__DOLLAR__ .UpdateValue ( GETDSPSAFEADDRESS( __context__ , NMODULEID )  ) ; 
                    __context__.SourceCodeLine = 3083;
                    // The size field is two characters, codes 6 and 0, compared with codes 1 and 0
                    // in the other handlers.
                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\u0006\u0000"  ) ; 
                    __context__.SourceCodeLine = 3085;
                    
                        {
                        // This switches on the channel number, with channels 1 to 8 each reading
                        // their own start-address array. Any other INDEX matches no case, so
                        // DATATOWRITE__DOLLAR__ keeps its previous content.
                        int __SPLS_TMPVAR__SWTCH_1__ = ((int)INDEX);
                        
                            { 
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 1))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3089;
                                // The payload is built in two parts. The first is the
                                // STARTADDRESSVOLUMECH1__DOLLAR__ entry chosen by the module's
                                // active preset, ACTIVEPRESET[NMODULEID + 1]; the second is
                                // SERIALIZE of DBTABLE[1].LINEAR cast to uint. Example: module 0
                                // with ACTIVEPRESET[1] at 2 uses
                                // STARTADDRESSVOLUMECH1__DOLLAR__[2].
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__ [ (int) ( _SplusNVRAM.ACTIVEPRESET[NMODULEID + 1] ) ]  + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 2))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3093;
                                // Channels 2 to 8 follow the same pattern with their own arrays,
                                // and the level always comes from DBTABLE entry 1 whatever the
                                // channel.
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__ [ (int) ( _SplusNVRAM.ACTIVEPRESET[NMODULEID + 1] ) ]  + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 3))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3097;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__ [ (int) ( _SplusNVRAM.ACTIVEPRESET[NMODULEID + 1] ) ]  + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 4))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3101;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__ [ (int) ( _SplusNVRAM.ACTIVEPRESET[NMODULEID + 1] ) ]  + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 5))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3105;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__ [ (int) ( _SplusNVRAM.ACTIVEPRESET[NMODULEID + 1] ) ]  + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 6))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3109;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__ [ (int) ( _SplusNVRAM.ACTIVEPRESET[NMODULEID + 1] ) ]  + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 7))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3113;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__ [ (int) ( _SplusNVRAM.ACTIVEPRESET[NMODULEID + 1] ) ]  + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) ) ) ; 
                                } 
                            
                            else if ( Functions.TestForTrue  ( ( Functions.BoolToInt (__SPLS_TMPVAR__SWTCH_1__ == 8))  ) ) 
                                { 
                                __context__.SourceCodeLine = 3117;
                                _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__ [ (int) ( _SplusNVRAM.ACTIVEPRESET[NMODULEID + 1] ) ]  + SERIALIZE( __context__ , (uint)( _SplusNVRAM.DBTABLE[ 1 ].LINEAR ) ) ) ; 
                                } 
                            
                            
                        }
                        
                        }
                        
                    __context__.SourceCodeLine = 3121;
                    // The send happens before the mute is recorded, so MUTESTATUS and its feedback
                    // follow the command rather than any reply.
                    SEND ( __context__ ) ; 
                    __context__.SourceCodeLine = 3122;
                    // MUTESTATUS keeps the state in `_SplusNVRAM` while MUTESTATUS_FB shows it on
                    // the output, both indexed by channel.
                    _SplusNVRAM.MUTESTATUS[ (int)( INDEX ) ] = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3123;
                    MUTESTATUS_FB [ INDEX]  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 3124;
                    // This delay separates the send from the MUTEWRITEUSERAREA call, and both
                    // happen while the flag is held.
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 3125;
                    // MUTEWRITEUSERAREA receives the same module ID and channel, and runs only
                    // after SEND and the delay, still under the flag.
                    MUTEWRITEUSERAREA( __context__ , NMODULEID , INDEX ) ; 
                    __context__.SourceCodeLine = 3127;
                    // A second delay follows before the flag is released, so the follow-up call is
                    // also spaced from the next request.
                    Functions.Delay (  (int) ( 2 ) ) ; 
                    __context__.SourceCodeLine = 3128;
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 3129;
                    SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            // The method returns this on both the normal path and the rejected-input path.
            return this;
        }
    }
}
