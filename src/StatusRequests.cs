/*
 * Push handlers and helpers that build device requests by filling shared _SplusNVRAM fields
 * (RCVDID, COMMANDTYPE, STARTADDRESS$, SIZE$) and then calling SEND, with most requests using
 * command type 82. Except for REQ_STATUS_OnPush_2, each push handler first checks IN_PROGRESS and,
 * only when it is 0, sets it and SYSTEMBUSY_FB to 1, does its work, pauses briefly and clears
 * both, so a push that arrives while busy does nothing. Per-module requests derive a module id
 * from BASEMODULEID plus the 1-based index of the input that fired and pick one of four fixed
 * start addresses for ids 0 to 3. The alarm helpers send and then poll a shared wait flag until it
 * returns to 0 or a pass count runs out, which turns REQVOLSTATUS_OnPush_4 into a long blocking
 * sequence.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Requests status from one module chosen by I, the 1-based position within the module
        /// range that starts at BASEMODULEID. It neither checks nor changes IN_PROGRESS, so it runs
        /// even while another request is marked busy.
        /// </summary>
        private void F_REQ_STATUS ( SplusExecutionContext __context__, ushort I )
            {
            ushort NMODULEID = 0;
            
            
            __context__.SourceCodeLine = 2503;
            // The module id is BASEMODULEID + I - 1; for example BASEMODULEID 1 and I 2 give 2,
            // which selects the third address below. The sum is computed as int and then cast to
            // ushort, so I 0 with BASEMODULEID 0 gives -1, which wraps to 65535.
            NMODULEID = (ushort) ( (BASEMODULEID  .UshortValue + (I - 1)) ) ; 
            __context__.SourceCodeLine = 2505;
            // RCVDID is given the same computed id before the send.
            _SplusNVRAM.RCVDID = (ushort) ( NMODULEID ) ; 
            __context__.SourceCodeLine = 2506;
            _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
            __context__.SourceCodeLine = 2510;
            // Only ids 0 to 3 have an address here; for any other id no branch runs and
            // STARTADDRESS$ keeps the value left by the previous request.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NMODULEID == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2511;
                _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0005\0\u0005"  ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 2512;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NMODULEID == 1 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2513;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0005\u0010\u0005"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2514;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NMODULEID == 2 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2515;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0005 \u0005"  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2516;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NMODULEID == 3 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2517;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u00050\u0005"  ) ; 
                            } 
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 2520;
            // SIZE$ is a two-character value: the character with code 28 followed by a zero
            // character.
            _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 28 ) ) + "\0" ) ; 
            __context__.SourceCodeLine = 2522;
            // SEND takes only the context, so the request fields above have to be assigned before
            // this call.
            SEND ( __context__  ) ; 
            __context__.SourceCodeLine = 2523;
            // Short pause after sending; Delay counts hundredths of a second, so 2 is 20 ms.
            Functions.Delay (  (int) ( 2 ) ) ; 
            
            }
            
        private void F_REQ_ALARM_MAGICKEY ( SplusExecutionContext __context__, ushort I )
            {
            ushort WAITLOOP = 0;
            
            ushort MODULE = 0;
            
            
            __context__.SourceCodeLine = 2533;
            __context__.SourceCodeLine = 2537;
            MODULE = (ushort) ( CONVERTCHANNELTOMODULE( __context__ , (ushort)( I ) ) ) ; 
            __context__.SourceCodeLine = 2538;
            _SplusNVRAM.RCVDID = (ushort) ( MODULE ) ; 
            __context__.SourceCodeLine = 2540;
            _SplusNVRAM.WAITFORALARMMAGICKEY = (ushort) ( I ) ; 
            __context__.SourceCodeLine = 2541;
            _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
            __context__.SourceCodeLine = 2543;
            __context__.SourceCodeLine = 2548;
            // ACTIVEPRESET is read at MODULE + 1, one position above the module number that is
            // stored in RCVDID.
            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETDEFINITIONTABLEADDRESS (  __context__ , (ushort)( MODULE ), (ushort)( _SplusNVRAM.ACTIVEPRESET[ MODULE + 1 ] ))  ) ; 
            __context__.SourceCodeLine = 2550;
            __context__.SourceCodeLine = 2555;
            // Unlike the other requests in this file, SIZE$ here is a fixed literal rather than
            // being built with Functions.Chr.
            _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\0\u0002"  ) ; 
            __context__.SourceCodeLine = 2557;
            SEND ( __context__  ) ; 
            __context__.SourceCodeLine = 2559;
            // WAITLOOP counts pauses of 10 hundredths each; the wait gives up on the 601st pass,
            // after about 60 seconds.
            WAITLOOP = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2561;
            // The loop exits when WAITFORALARMMAGICKEY has dropped to 0 by the time one of the
            // pauses ends; nothing in this method clears it.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMMAGICKEY > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 2563;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 2564;
                WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                __context__.SourceCodeLine = 2565;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( WAITLOOP > 600 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2567;
                    // On timeout, IN_PROGRESS and SYSTEMBUSY_FB are cleared here even when a
                    // caller such as REQVOLSTATUS_OnPush_4 still has more channels to request, so
                    // other guarded handlers can start from this point on.
                    _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 2568;
                    SYSTEMBUSY_FB  .Value = (ushort) ( _SplusNVRAM.IN_PROGRESS ) ; 
                    __context__.SourceCodeLine = 2569;
                    break ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 2573;
            __context__.SourceCodeLine = 2577;
            // The final 20 ms pause runs whether the wait ended through the flag or through the
            // timeout.
            Functions.Delay (  (int) ( 2 ) ) ; 
            
            }
            
        private void F_REQ_ALARM_STATUS ( SplusExecutionContext __context__, ushort I )
            {
            ushort WAITLOOP = 0;
            
            ushort MODULE = 0;
            
            
            __context__.SourceCodeLine = 2587;
            __context__.SourceCodeLine = 2592;
            // Two channels share a module: integer division maps I 1 and 2 to module 0, I 3 and 4
            // to module 1, and I 5 to module 2. For I 0, -1 / 2 truncates toward zero, giving 0.
            MODULE = (ushort) ( ((I - 1) / 2) ) ; 
            __context__.SourceCodeLine = 2593;
            __context__.SourceCodeLine = 2598;
            // Here RCVDID is offset by BASEMODULEID, whereas F_REQ_ALARM_MAGICKEY stores the
            // converted module directly.
            _SplusNVRAM.RCVDID = (ushort) ( (BASEMODULEID  .UshortValue + MODULE) ) ; 
            __context__.SourceCodeLine = 2600;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2601;
                SENDALARMREQUEST (  __context__ , ( _SplusNVRAM.PARAMETERSTFRB[ I ] ), (ushort)( 37 ), (ushort)( I )) ; 
                }
            
            __context__.SourceCodeLine = 2602;
            // Each wait keeps its own count of 5-hundredth pauses; more than 600 of them, about 30
            // seconds, end the wait.
            WAITLOOP = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2603;
            __context__.SourceCodeLine = 2607;
            // If WAITFORALARMSTATUS is already 0 when this point is reached, the loop body never
            // runs and the next stage follows at once.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMSTATUS > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 2609;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 2610;
                WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                __context__.SourceCodeLine = 2611;
                // Breaks on timeout, or as soon as IN_PROGRESS becomes nonzero, which also causes
                // the following stage's send to be skipped.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt ( WAITLOOP > 600 )) || Functions.TestForTrue( Functions.BoolToInt( Functions.Not( _SplusNVRAM.IN_PROGRESS == 0 ) ))) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2612;
                    break ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 2617;
            // Second stage, using PARAMETERSPTDETECTVOUTRB and code 39; it is skipped when
            // IN_PROGRESS is nonzero.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2618;
                SENDALARMREQUEST (  __context__ , ( _SplusNVRAM.PARAMETERSPTDETECTVOUTRB[ I ] ), (ushort)( 39 ), (ushort)( I )) ; 
                }
            
            __context__.SourceCodeLine = 2619;
            // The counter is reset so each stage gets its full 30-second allowance.
            WAITLOOP = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2620;
            __context__.SourceCodeLine = 2624;
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMSTATUS > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 2626;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 2627;
                WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                __context__.SourceCodeLine = 2628;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt ( WAITLOOP > 600 )) || Functions.TestForTrue( Functions.BoolToInt( Functions.Not( _SplusNVRAM.IN_PROGRESS == 0 ) ))) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2629;
                    break ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 2633;
            // Third stage, using PARAMETERSPTDETECTIOUTRB and code 48, under the same IN_PROGRESS
            // condition.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2634;
                SENDALARMREQUEST (  __context__ , ( _SplusNVRAM.PARAMETERSPTDETECTIOUTRB[ I ] ), (ushort)( 48 ), (ushort)( I )) ; 
                }
            
            __context__.SourceCodeLine = 2635;
            WAITLOOP = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2636;
            __context__.SourceCodeLine = 2640;
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMSTATUS > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 2642;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 2643;
                WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                __context__.SourceCodeLine = 2644;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt ( WAITLOOP > 600 )) || Functions.TestForTrue( Functions.BoolToInt( Functions.Not( _SplusNVRAM.IN_PROGRESS == 0 ) ))) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2645;
                    break ; 
                    } 
                
                }
            
            __context__.SourceCodeLine = 2648;
            // Fourth stage, using PARAMETERSPTDETECTVINRB and code 51.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                {
                __context__.SourceCodeLine = 2649;
                SENDALARMREQUEST (  __context__ , ( _SplusNVRAM.PARAMETERSPTDETECTVINRB[ I ] ), (ushort)( 51 ), (ushort)( I )) ; 
                }
            
            __context__.SourceCodeLine = 2650;
            WAITLOOP = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 2651;
            __context__.SourceCodeLine = 2656;
            // Last wait. Here the timeout or busy exit returns from the method, which has the same
            // effect as break because nothing follows.
            while ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMSTATUS > 0) ))  ) ) 
                { 
                __context__.SourceCodeLine = 2658;
                Functions.Delay (  (int) ( 5 ) ) ; 
                __context__.SourceCodeLine = 2659;
                WAITLOOP = (ushort) ( (WAITLOOP + 1) ) ; 
                __context__.SourceCodeLine = 2660;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.TestForTrue ( Functions.BoolToInt ( WAITLOOP > 600 )) || Functions.TestForTrue( Functions.BoolToInt( Functions.Not( _SplusNVRAM.IN_PROGRESS == 0 ) ))) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 2661;
                    return ; 
                    } 
                
                }
            
            
            }
            
        /// <summary>
        /// Handles a push of SEND_DISCOVERY_STRING by sending one request with a fixed start
        /// address and a SIZE$ of code 50 followed by a zero character. RCVDID is not assigned, so
        /// it keeps the value set by the previous request.
        /// </summary>
        object SEND_DISCOVERY_STRING_OnPush_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
            // SplusThreadStartCode supplies the execution context whose SourceCodeLine is updated
            // at every step below.
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 2672;
            // Guard: a push that arrives while IN_PROGRESS is set is ignored, not queued.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2674;
                // IN_PROGRESS and SYSTEMBUSY_FB are set together so that the busy output mirrors
                // the flag.
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2675;
                SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2678;
                _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
                __context__.SourceCodeLine = 2680;
                _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\0\0\u0005"  ) ; 
                __context__.SourceCodeLine = 2683;
                _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 50 ) ) + "\0" ) ; 
                __context__.SourceCodeLine = 2685;
                SEND ( __context__  ) ; 
                __context__.SourceCodeLine = 2687;
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 2688;
                // Clearing happens only after the 20 ms pause, so a second push during the pause
                // is still ignored.
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2689;
                SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            catch(System.Exception e)
            {
            // Exceptions from any step are passed to ObjectCatchHandler rather than leaving the
            // event handler.
            ObjectCatchHandler(e);
            }
            finally
            {
            // ObjectFinallyHandler runs with the same event arguments on every exit path,
            // including after an exception.
            ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        /// <summary>
        /// Handles REQ_FIRMWAREINFO. Under the IN_PROGRESS guard, it sends one request to the
        /// module at BASEMODULEID with a SIZE$ built from code 128.
        /// </summary>
        object REQ_FIRMWAREINFO_OnPush_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 2696;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2698;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2699;
                SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2701;
                _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
                __context__.SourceCodeLine = 2705;
                // The address is chosen from BASEMODULEID itself, not from a per-input offset. For
                // BASEMODULEID above 3 no branch runs, and STARTADDRESS$ is left unchanged.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BASEMODULEID  .UshortValue == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2706;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0003\0\u0005"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2707;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BASEMODULEID  .UshortValue == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2708;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0003\u0010\u0005"  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2709;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BASEMODULEID  .UshortValue == 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2710;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0003 \u0005"  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2711;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BASEMODULEID  .UshortValue == 3 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2712;
                                _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u00030\u0005"  ) ; 
                                } 
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 2715;
                // RCVDID is assigned after the address; both only need to be in place before SEND.
                _SplusNVRAM.RCVDID = (ushort) ( BASEMODULEID  .UshortValue ) ; 
                __context__.SourceCodeLine = 2717;
                // Code 128 followed by a zero character, the largest size used in this file.
                _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 128 ) ) + "\0" ) ; 
                __context__.SourceCodeLine = 2719;
                SEND ( __context__  ) ; 
                __context__.SourceCodeLine = 2720;
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 2721;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2722;
                SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            catch(System.Exception e)
            {
            ObjectCatchHandler(e);
            }
            finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        /// <summary>
        /// Handles REQ_STATUS by passing the index of the array input that changed to F_REQ_STATUS.
        /// Neither this handler nor F_REQ_STATUS checks IN_PROGRESS, so this request can interleave
        /// with a guarded one and overwrite its shared fields.
        /// </summary>
        object REQ_STATUS_OnPush_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort INDEX = 0;
            
            
            __context__.SourceCodeLine = 2732;
            // GetLastModifiedArrayIndex gives the 1-based position of the element that fired;
            // F_REQ_STATUS turns it into BASEMODULEID + index - 1.
            INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
            __context__.SourceCodeLine = 2733;
            F_REQ_STATUS (  __context__ , (ushort)( INDEX )) ; 
            
            
            }
            catch(System.Exception e)
            {
            ObjectCatchHandler(e);
            }
            finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        /// <summary>
        /// Handles REQBOARDSERIAL with the same guarded single-request pattern as
        /// REQ_FIRMWAREINFO_OnPush_1, but with its own four addresses and a SIZE$ from code 8.
        /// </summary>
        object REQBOARDSERIAL_OnPush_3 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 2742;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2744;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2745;
                SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2748;
                _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
                __context__.SourceCodeLine = 2751;
                // Selection uses BASEMODULEID 0 to 3 only; other values leave STARTADDRESS$ as it
                // was.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BASEMODULEID  .UshortValue == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2752;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0008\0\u0005"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2753;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BASEMODULEID  .UshortValue == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2754;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0008\u0010\u0005"  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2755;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BASEMODULEID  .UshortValue == 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2756;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u0008 \u0005"  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2757;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( BASEMODULEID  .UshortValue == 3 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2758;
                                _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "\0\u00080\u0005"  ) ; 
                                } 
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 2760;
                _SplusNVRAM.RCVDID = (ushort) ( BASEMODULEID  .UshortValue ) ; 
                __context__.SourceCodeLine = 2762;
                _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 8 ) ) + "\0" ) ; 
                __context__.SourceCodeLine = 2764;
                SEND ( __context__  ) ; 
                __context__.SourceCodeLine = 2766;
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 2767;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2768;
                SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            catch(System.Exception e)
            {
            ObjectCatchHandler(e);
            }
            finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        /// <summary>
        /// Handles REQVOLSTATUS. Under the guard, it runs VOLUMEREADUSERAREAALL and then
        /// F_REQ_ALARM_MAGICKEY for channels 1 to 8 in order, with 100 ms between calls. Each
        /// channel call can block for about 60 seconds, so the whole handler can hold its thread
        /// for roughly eight minutes.
        /// </summary>
        object REQVOLSTATUS_OnPush_4 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 2775;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2777;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2778;
                SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2779;
                // RCVDID is set for VOLUMEREADUSERAREAALL; each F_REQ_ALARM_MAGICKEY call then
                // overwrites it with its own module.
                _SplusNVRAM.RCVDID = (ushort) ( BASEMODULEID  .UshortValue ) ; 
                __context__.SourceCodeLine = 2780;
                VOLUMEREADUSERAREAALL ( __context__ ) ; 
                __context__.SourceCodeLine = 2781;
                // 20 ms pause between the volume read and the first channel request.
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 2782;
                // The channels run one after another. All of them share the single
                // WAITFORALARMMAGICKEY flag, and each call returns only after the flag is 0 or its
                // wait has timed out, before the next call sets the flag again.
                F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 1 )) ; 
                __context__.SourceCodeLine = 2783;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 2784;
                F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 2 )) ; 
                __context__.SourceCodeLine = 2785;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 2786;
                F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 3 )) ; 
                __context__.SourceCodeLine = 2787;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 2788;
                F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 4 )) ; 
                __context__.SourceCodeLine = 2789;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 2790;
                F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 5 )) ; 
                __context__.SourceCodeLine = 2791;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 2792;
                F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 6 )) ; 
                __context__.SourceCodeLine = 2793;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 2794;
                F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 7 )) ; 
                __context__.SourceCodeLine = 2795;
                Functions.Delay (  (int) ( 10 ) ) ; 
                __context__.SourceCodeLine = 2796;
                F_REQ_ALARM_MAGICKEY (  __context__ , (ushort)( 8 )) ; 
                __context__.SourceCodeLine = 2797;
                // Cleared here even if a channel timeout already cleared these values partway
                // through the sequence.
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2798;
                SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            catch(System.Exception e)
            {
            ObjectCatchHandler(e);
            }
            finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        /// <summary>
        /// Handles REQPWRSTATUS. Under the guard, it sends a request with a SIZE$ from code 1 to
        /// the module selected by the input index. It uses its own set of four start addresses,
        /// distinct from those in F_REQ_STATUS.
        /// </summary>
        object REQPWRSTATUS_OnPush_5 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort INDEX = 0;
            
            ushort NMODULEID = 0;
            
            
            __context__.SourceCodeLine = 2807;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( _SplusNVRAM.IN_PROGRESS == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 2809;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2810;
                SYSTEMBUSY_FB  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 2811;
                // The index is read only after the guard passes, so a push made while busy is
                // dropped without its index being recorded.
                INDEX = (ushort) ( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
                __context__.SourceCodeLine = 2812;
                // For example, BASEMODULEID 0 and input 4 give id 3, the last id that has an
                // address. Index 0 with BASEMODULEID 0 wraps to 65535.
                NMODULEID = (ushort) ( (BASEMODULEID  .UshortValue + (INDEX - 1)) ) ; 
                __context__.SourceCodeLine = 2818;
                _SplusNVRAM.RCVDID = (ushort) ( NMODULEID ) ; 
                __context__.SourceCodeLine = 2819;
                _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
                __context__.SourceCodeLine = 2821;
                // Ids above 3 match no branch, which leaves the previous STARTADDRESS$ in place
                // for this send.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NMODULEID == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 2822;
                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "P\0\u0004\u0005"  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 2823;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NMODULEID == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 2824;
                        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "P\0\u0014\u0005"  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2825;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NMODULEID == 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 2826;
                            _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "P\0$\u0005"  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2827;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NMODULEID == 3 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 2828;
                                _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( "P\04\u0005"  ) ; 
                                } 
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 2832;
                // SIZE$ is the character with code 1 followed by a zero character.
                _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( Functions.Chr (  (int) ( 1 ) ) + "\0" ) ; 
                __context__.SourceCodeLine = 2834;
                SEND ( __context__  ) ; 
                __context__.SourceCodeLine = 2835;
                Functions.Delay (  (int) ( 2 ) ) ; 
                __context__.SourceCodeLine = 2836;
                _SplusNVRAM.IN_PROGRESS = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 2837;
                SYSTEMBUSY_FB  .Value = (ushort) ( 0 ) ; 
                } 
            
            
            }
            catch(System.Exception e)
            {
            ObjectCatchHandler(e);
            }
            finally
            {
            ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
            
        }
        
        
    }
}
