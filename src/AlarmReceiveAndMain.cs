/*
 * Event handlers and startup code for a module that talks to its device over a serial-style string
 * link. A press on an alarm-status input sends eight alarm requests for one pair of channels, and
 * pauses after each one until WAITFORALARMSTATUS falls to zero. A poll input steps ALARMCLOCKIDX
 * through twelve slots, so each press requests one alarm or status reading. Changes on RX$ are
 * taken one at a time through SEMAPHORE: each delimited frame is gathered, unescaped and
 * checksum-verified before PARSE sees it, and the WAITER timer clears a stalled buffer.
 * FunctionMain sets every shared flag and index before any event runs.
 */
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : SplusObject
    {
        /// <summary>
        /// Handles a press on one element of the alarm-status input array and queries both channels
        /// that belong to that element, one request at a time.
        /// </summary>
        object REQ_ALARM_STATUS_OnPush_21(object __EventInfo__)
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort INDEX = 0;
                ushort CHANNEL = 0;
                ushort WAITLOOP = 0;

                __context__.SourceCodeLine = 4488;
                // The index is 1-based, so it counts from the first element of the input array.
                INDEX = Functions.GetLastModifiedArrayIndex(__SignalEventArg__);
                __context__.SourceCodeLine = 4490;
                // Each input covers two consecutive channels. INDEX 1 gives CHANNEL 1, which
                // queries channels 1 and 2. INDEX 3 gives CHANNEL 5, which queries channels 5 and
                // 6.
                CHANNEL = (ushort)((INDEX * 2) - 1);
                __context__.SourceCodeLine = 4492;
                // RCVDID is the base module ID offset by the element's position. With BASEMODULEID
                // 10 and INDEX 3, RCVDID becomes 12.
                _SplusNVRAM.RCVDID = (ushort)(BASEMODULEID.UshortValue + (INDEX - 1));

                __context__.SourceCodeLine = 4495;
                // Eight requests follow: four parameter arrays, each sent for CHANNEL and then
                // CHANNEL + 1, with the codes 37, 39, 48 and 51 passed through unchanged. Each
                // request is followed by the same bounded wait, so only one request is outstanding
                // at a time.
                SENDALARMREQUEST(__context__, _SplusNVRAM.PARAMETERSTFRB[CHANNEL], 37, CHANNEL);
                __context__.SourceCodeLine = 4496;
                // WAITLOOP must start again at zero before each wait so that every request gets
                // the full wait allowance.
                WAITLOOP = 0;
                __context__.SourceCodeLine = 4497;
                __context__.SourceCodeLine = 4501;
                // The loop ends once WAITFORALARMSTATUS reads zero. If the flag is already zero
                // when the request returns, the loop is skipped.
                while (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.WAITFORALARMSTATUS > 0)))
                {
                    __context__.SourceCodeLine = 4503;
                    // Delay counts in hundredths of a second, so each pass lasts 50 ms and yields,
                    // letting the receive handler run meanwhile.
                    Functions.Delay(5);
                    __context__.SourceCodeLine = 4504;
                    WAITLOOP = (ushort)(WAITLOOP + 1);
                    __context__.SourceCodeLine = 4505;
                    // After 601 passes, about 30 seconds, the wait gives up. The flag is not reset
                    // here, so the next request is sent anyway.
                    if (Functions.TestForTrue(Functions.BoolToInt(WAITLOOP > 600)))
                    {
                        __context__.SourceCodeLine = 4506;
                        break;
                    }
                    __context__.SourceCodeLine = 4501;
                }

                __context__.SourceCodeLine = 4510;
                // This is the second channel of the pair, using the same parameter array as the
                // request above.
                SENDALARMREQUEST(__context__, _SplusNVRAM.PARAMETERSTFRB[CHANNEL + 1], 37, (ushort)(CHANNEL + 1));
                __context__.SourceCodeLine = 4511;
                WAITLOOP = 0;
                __context__.SourceCodeLine = 4512;
                __context__.SourceCodeLine = 4516;
                while (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.WAITFORALARMSTATUS > 0)))
                {
                    __context__.SourceCodeLine = 4518;
                    Functions.Delay(5);
                    __context__.SourceCodeLine = 4519;
                    WAITLOOP = (ushort)(WAITLOOP + 1);
                    __context__.SourceCodeLine = 4520;
                    if (Functions.TestForTrue(Functions.BoolToInt(WAITLOOP > 600)))
                    {
                        __context__.SourceCodeLine = 4521;
                        break;
                    }
                    __context__.SourceCodeLine = 4516;
                }

                __context__.SourceCodeLine = 4524;
                // This repeats the pattern above with the PARAMETERSPTDETECTVOUTRB array and code
                // 39, first for CHANNEL and then for CHANNEL + 1.
                SENDALARMREQUEST(__context__, _SplusNVRAM.PARAMETERSPTDETECTVOUTRB[CHANNEL], 39, CHANNEL);
                __context__.SourceCodeLine = 4525;
                WAITLOOP = 0;
                __context__.SourceCodeLine = 4526;
                __context__.SourceCodeLine = 4530;
                while (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.WAITFORALARMSTATUS > 0)))
                {
                    __context__.SourceCodeLine = 4532;
                    Functions.Delay(5);
                    __context__.SourceCodeLine = 4533;
                    WAITLOOP = (ushort)(WAITLOOP + 1);
                    __context__.SourceCodeLine = 4534;
                    if (Functions.TestForTrue(Functions.BoolToInt(WAITLOOP > 600)))
                    {
                        __context__.SourceCodeLine = 4535;
                        break;
                    }
                    __context__.SourceCodeLine = 4530;
                }

                __context__.SourceCodeLine = 4538;
                SENDALARMREQUEST(__context__, _SplusNVRAM.PARAMETERSPTDETECTVOUTRB[CHANNEL + 1], 39, (ushort)(CHANNEL + 1));
                __context__.SourceCodeLine = 4539;
                WAITLOOP = 0;
                __context__.SourceCodeLine = 4540;
                __context__.SourceCodeLine = 4544;
                while (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.WAITFORALARMSTATUS > 0)))
                {
                    __context__.SourceCodeLine = 4546;
                    Functions.Delay(5);
                    __context__.SourceCodeLine = 4547;
                    WAITLOOP = (ushort)(WAITLOOP + 1);
                    __context__.SourceCodeLine = 4548;
                    if (Functions.TestForTrue(Functions.BoolToInt(WAITLOOP > 600)))
                    {
                        __context__.SourceCodeLine = 4549;
                        break;
                    }
                    __context__.SourceCodeLine = 4544;
                }

                __context__.SourceCodeLine = 4552;
                // This repeats the pattern with the PARAMETERSPTDETECTIOUTRB array and code 48.
                SENDALARMREQUEST(__context__, _SplusNVRAM.PARAMETERSPTDETECTIOUTRB[CHANNEL], 48, CHANNEL);
                __context__.SourceCodeLine = 4553;
                WAITLOOP = 0;
                __context__.SourceCodeLine = 4554;
                __context__.SourceCodeLine = 4558;
                while (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.WAITFORALARMSTATUS > 0)))
                {
                    __context__.SourceCodeLine = 4560;
                    Functions.Delay(5);
                    __context__.SourceCodeLine = 4561;
                    WAITLOOP = (ushort)(WAITLOOP + 1);
                    __context__.SourceCodeLine = 4562;
                    if (Functions.TestForTrue(Functions.BoolToInt(WAITLOOP > 600)))
                    {
                        __context__.SourceCodeLine = 4563;
                        break;
                    }
                    __context__.SourceCodeLine = 4558;
                }

                __context__.SourceCodeLine = 4565;
                SENDALARMREQUEST(__context__, _SplusNVRAM.PARAMETERSPTDETECTIOUTRB[CHANNEL + 1], 48, (ushort)(CHANNEL + 1));
                __context__.SourceCodeLine = 4566;
                WAITLOOP = 0;
                __context__.SourceCodeLine = 4567;
                __context__.SourceCodeLine = 4572;
                while (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.WAITFORALARMSTATUS > 0)))
                {
                    __context__.SourceCodeLine = 4574;
                    Functions.Delay(5);
                    __context__.SourceCodeLine = 4575;
                    WAITLOOP = (ushort)(WAITLOOP + 1);
                    __context__.SourceCodeLine = 4576;
                    if (Functions.TestForTrue(Functions.BoolToInt(WAITLOOP > 600)))
                    {
                        __context__.SourceCodeLine = 4577;
                        break;
                    }
                    __context__.SourceCodeLine = 4572;
                }

                __context__.SourceCodeLine = 4580;
                // This is the last pair, using the PARAMETERSPTDETECTVINRB array and code 51.
                // After its wait the handler returns with no further action.
                SENDALARMREQUEST(__context__, _SplusNVRAM.PARAMETERSPTDETECTVINRB[CHANNEL], 51, CHANNEL);
                __context__.SourceCodeLine = 4581;
                WAITLOOP = 0;
                __context__.SourceCodeLine = 4582;
                __context__.SourceCodeLine = 4587;
                while (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.WAITFORALARMSTATUS > 0)))
                {
                    __context__.SourceCodeLine = 4589;
                    Functions.Delay(5);
                    __context__.SourceCodeLine = 4590;
                    WAITLOOP = (ushort)(WAITLOOP + 1);
                    __context__.SourceCodeLine = 4591;
                    if (Functions.TestForTrue(Functions.BoolToInt(WAITLOOP > 600)))
                    {
                        __context__.SourceCodeLine = 4592;
                        break;
                    }
                    __context__.SourceCodeLine = 4587;
                }

                __context__.SourceCodeLine = 4594;
                SENDALARMREQUEST(__context__, _SplusNVRAM.PARAMETERSPTDETECTVINRB[CHANNEL + 1], 51, (ushort)(CHANNEL + 1));
                __context__.SourceCodeLine = 4595;
                WAITLOOP = 0;
                __context__.SourceCodeLine = 4596;
                __context__.SourceCodeLine = 4600;
                while (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.WAITFORALARMSTATUS > 0)))
                {
                    __context__.SourceCodeLine = 4602;
                    Functions.Delay(5);
                    __context__.SourceCodeLine = 4603;
                    WAITLOOP = (ushort)(WAITLOOP + 1);
                    __context__.SourceCodeLine = 4604;
                    if (Functions.TestForTrue(Functions.BoolToInt(WAITLOOP > 600)))
                    {
                        __context__.SourceCodeLine = 4605;
                        break;
                    }
                    __context__.SourceCodeLine = 4600;
                }
            }
            catch (System.Exception e)
            {
                // Any exception ends the sequence at that point. The requests already sent are not
                // repeated.
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
        }

        /// <summary>
        /// Each press advances a rotating poll slot from 1 to 12 and issues one request for that
        /// slot.
        /// </summary>
        object POLLALARMCLOCK_OnPush_22(object __EventInfo__)
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 4616;
                __context__.SourceCodeLine = 4621;
                // The index advances while it is below 12 and no operation is in progress.
                // Otherwise it goes back to 1. From 12 it wraps to 1. From 5 it moves to 6. If
                // IN_PROGRESS is non-zero, any slot goes back to 1.
                if (Functions.TestForTrue(Functions.BoolToInt(Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.ALARMCLOCKIDX < 12)) && Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.IN_PROGRESS == 0)))))
                {
                    __context__.SourceCodeLine = 4625;
                    _SplusNVRAM.ALARMCLOCKIDX = (ushort)(_SplusNVRAM.ALARMCLOCKIDX + 1);
                }
                else
                {
                    __context__.SourceCodeLine = 4628;
                    _SplusNVRAM.ALARMCLOCKIDX = (ushort)(1);
                }

                __context__.SourceCodeLine = 4632;
                // Slots 1 to 8 each request alarm status for one input index.
                if (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.ALARMCLOCKIDX < 9)))
                {
                    __context__.SourceCodeLine = 4633;
                    F_REQ_ALARM_STATUS(__context__, _SplusNVRAM.ALARMCLOCKIDX);
                }
                else
                {
                    __context__.SourceCodeLine = 4635;
                    // Slots 9 to 12 are mapped to 1 to 4 for F_REQ_STATUS. Slot 11, for example,
                    // calls F_REQ_STATUS with 3.
                    F_REQ_STATUS(__context__, (ushort)(_SplusNVRAM.ALARMCLOCKIDX - 8));
                }
            }
            catch (System.Exception e)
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
        /// Runs when the RX$ buffer changes. It takes one complete frame, checks it and hands it to
        /// PARSE.
        /// </summary>
        object RX__DOLLAR___OnChange_23(object __EventInfo__)
        {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 4647;
                // SEMAPHORE lets only one run of this handler through at a time. Other change
                // events that arrive while it is 0 do nothing, and their bytes stay in RX$ for the
                // running Gather.
                if (Functions.TestForTrue(_SplusNVRAM.SEMAPHORE))
                {
                    __context__.SourceCodeLine = 4649;
                    _SplusNVRAM.SEMAPHORE = (ushort)(0);
                    __context__.SourceCodeLine = 4651;
                    // Data has arrived, so the response timeout is cancelled and the link is
                    // reported as working.
                    CancelWait("WAITRESPONSE");
                    __context__.SourceCodeLine = 4652;
                    _SplusNVRAM.WAITFORRESPONSE = (ushort)(0);
                    __context__.SourceCodeLine = 4653;
                    CONNSTATUS__DOLLAR__.UpdateValue("Link OK");
                    __context__.SourceCodeLine = 4655;
                    // The WAITING flag keeps a second WAITER from being created while one is
                    // already pending.
                    if (Functions.TestForTrue(Functions.Not(_SplusNVRAM.WAITING)))
                    {
                        __context__.SourceCodeLine = 4657;
                        _SplusNVRAM.WAITING = (ushort)(1);
                        __context__.SourceCodeLine = 4658;
                        // WAITER runs after 500 hundredths of a second (5 seconds) unless it is
                        // cancelled once the frame is complete. It then drops whatever partial
                        // data RX$ holds.
                        CreateWait("WAITER", 500, WAITER_Callback);
                    }

                    __context__.SourceCodeLine = 4667;
                    // Gather blocks until the \x03 delimiter appears in RX$. It returns the text
                    // up to and including the delimiter, so everything below works on one whole
                    // frame.
                    _SplusNVRAM.RECEIVED__DOLLAR__.UpdateValue(Functions.Gather("\x03", RX__DOLLAR__));
                    __context__.SourceCodeLine = 4668;
                    // A full frame has arrived, so the pending buffer timeout is cancelled and
                    // WAITING is cleared so that the next frame can start a new one.
                    CancelWait("WAITER");
                    __context__.SourceCodeLine = 4669;
                    _SplusNVRAM.WAITING = (ushort)(0);
                    __context__.SourceCodeLine = 4670;
                    // This keeps the text up to and including the first delimiter, so bytes after
                    // it are not included in the frame.
                    _SplusNVRAM.RECEIVED__DOLLAR__.UpdateValue(Functions.Remove("\x03", _SplusNVRAM.RECEIVED__DOLLAR__, 1));
                    __context__.SourceCodeLine = 4671;
                    // Escape sequences are undone before the checksum, so the checksum applies to
                    // the decoded bytes.
                    _SplusNVRAM.RECEIVED__DOLLAR__.UpdateValue(GETUNESCAPED(__context__, _SplusNVRAM.RECEIVED__DOLLAR__));
                    __context__.SourceCodeLine = 4673;
                    // The checksum covers every byte except the last two. Byte positions are
                    // 1-based, so the stored checksum is the next-to-last byte and the delimiter
                    // is the last. For a 10-byte frame, bytes 1 to 8 are summed and compared with
                    // byte 9.
                    _SplusNVRAM.RCVDCHECKSUM = (ushort)(COMPUTECHECKSUM(__context__, Functions.Left(_SplusNVRAM.RECEIVED__DOLLAR__, Functions.Length(_SplusNVRAM.RECEIVED__DOLLAR__) - 2)));
                    __context__.SourceCodeLine = 4674;
                    if (Functions.TestForTrue(Functions.BoolToInt(_SplusNVRAM.RCVDCHECKSUM == Byte(_SplusNVRAM.RECEIVED__DOLLAR__, Functions.Length(_SplusNVRAM.RECEIVED__DOLLAR__) - 1))))
                    {
                        __context__.SourceCodeLine = 4675;
                        // Only frames whose checksum matches reach PARSE. A mismatch changes the
                        // status text and nothing else.
                        PARSE(__context__, _SplusNVRAM.RECEIVED__DOLLAR__);
                    }
                    else
                    {
                        __context__.SourceCodeLine = 4677;
                        CONNSTATUS__DOLLAR__.UpdateValue("CheckSum ERROR");
                    }

                    __context__.SourceCodeLine = 4678;
                    // The transmit/receive busy flag and its feedback output are cleared whether
                    // or not the checksum matched.
                    _SplusNVRAM.TXRXBUSY = (ushort)(0);
                    __context__.SourceCodeLine = 4679;
                    TXRXBUSY_FB.Value = (ushort)(0);
                    __context__.SourceCodeLine = 4680;
                    // ProcessLogic lets the output changes made above take effect before the
                    // handler releases the gate.
                    Functions.ProcessLogic();
                    __context__.SourceCodeLine = 4681;
                    // The gate reopens last, after all shared state has been updated, so the next
                    // change event sees a finished frame.
                    _SplusNVRAM.SEMAPHORE = (ushort)(1);
                }
            }
            catch (System.Exception e)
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
        /// Runs when a started WAITER timer is not cancelled in time, which happens when no
        /// delimiter arrived within the wait.
        /// </summary>
        public void WAITER_CallbackFn(object stateInfo)
        {
            try
            {
                Wait __LocalWait__ = (Wait)stateInfo;
                SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
                // Removing the finished wait from the list lets a later CreateWait with the same
                // name start again.
                __LocalWait__.RemoveFromList();
                __context__.SourceCodeLine = 4660;
                // Clearing WAITING lets the receive handler arm a new timer for the next frame.
                _SplusNVRAM.WAITING = (ushort)(0);
                __context__.SourceCodeLine = 4661;
                _SplusNVRAM.TXRXBUSY = (ushort)(0);
                __context__.SourceCodeLine = 4662;
                TXRXBUSY_FB.Value = (ushort)(0);
                __context__.SourceCodeLine = 4663;
                Functions.ProcessLogic();
                __context__.SourceCodeLine = 4664;
                // Clearing RX$ drops the partial frame so that leftover bytes do not join with the
                // next frame and fail its checksum.
                Functions.ClearBuffer(RX__DOLLAR__);
                __context__.SourceCodeLine = 4665;
                CONNSTATUS__DOLLAR__.UpdateValue("Timeout Buffer cleared");
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Startup entry point. It sets the shared flags, tables and poll index before any event
        /// handler relies on them.
        /// </summary>
        public override object FunctionMain(object __obj__)
        {
            ushort counter = 0;
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 4700;
                _SplusNVRAM.WAITFORRESPONSE = (ushort)(0);
                __context__.SourceCodeLine = 4701;
                _SplusNVRAM.WAITING = (ushort)(0);
                __context__.SourceCodeLine = 4702;
                // SEMAPHORE starts at 1 so that the first RX$ change can enter the receive
                // handler. If it were 0, no frame would ever be processed.
                _SplusNVRAM.SEMAPHORE = (ushort)(1);
                __context__.SourceCodeLine = 4703;
                _SplusNVRAM.TXRXBUSY = (ushort)(0);
                __context__.SourceCodeLine = 4704;
                _SplusNVRAM.PRESETBUSY = (ushort)(0);
                __context__.SourceCodeLine = 4705;
                _SplusNVRAM.WAITFORPRESETADDRESS = (ushort)(0);
                __context__.SourceCodeLine = 4706;
                // WAITFORALARMSTATUS starts at zero, so an alarm-status sequence does not wait on
                // a stale flag left from before startup.
                _SplusNVRAM.WAITFORALARMSTATUS = (ushort)(0);
                __context__.SourceCodeLine = 4707;
                _SplusNVRAM.WAITFORALARMMAGICKEY = (ushort)(0);
                __context__.SourceCodeLine = 4708;
                _SplusNVRAM.PRESETSAVE = (ushort)(0);
                __context__.SourceCodeLine = 4710;
                {
                    int __FN_FORSTART_VAL__1 = (int)1;
                    int __FN_FOREND_VAL__1 = (int)8;
                    int __FN_FORSTEP_VAL__1 = (int)1;
                    // Channels 1 to 8 are reset. The arrays are indexed from 1, and element 0 is
                    // not touched here.
                    for (counter = (ushort)__FN_FORSTART_VAL__1;
                        (__FN_FORSTEP_VAL__1 > 0) ? ((counter >= __FN_FORSTART_VAL__1) && (counter <= __FN_FOREND_VAL__1)) : ((counter <= __FN_FORSTART_VAL__1) && (counter >= __FN_FOREND_VAL__1));
                        counter += (ushort)__FN_FORSTEP_VAL__1)
                    {
                        __context__.SourceCodeLine = 4712;
                        // Every channel starts at the fixed volume value 8388608 with a dB value
                        // of 0 and mute off.
                        _SplusNVRAM.VOLVALCH[(int)(counter)] = (int)(8388608);
                        __context__.SourceCodeLine = 4713;
                        _SplusNVRAM.VOLVALCHDB[(int)(counter)] = (ushort)(0);
                        __context__.SourceCodeLine = 4714;
                        _SplusNVRAM.MUTESTATUS[(int)(counter)] = (ushort)(0);
                        __context__.SourceCodeLine = 4710;
                    }
                }

                __context__.SourceCodeLine = 4718;
                _SplusNVRAM.WAITFORVOLUME = (ushort)(0);
                __context__.SourceCodeLine = 4720;
                // DBTABLEINIT runs once here, before any handler can use its tables.
                DBTABLEINIT(__context__);
                __context__.SourceCodeLine = 4721;
                _SplusNVRAM.TAG32 = (ushort)(1234);
                __context__.SourceCodeLine = 4723;
                _SplusNVRAM.IN_PROGRESS = (ushort)(0);
                __context__.SourceCodeLine = 4725;
                {
                    int __FN_FORSTART_VAL__2 = (int)1;
                    int __FN_FOREND_VAL__2 = (int)4;
                    int __FN_FORSTEP_VAL__2 = (int)1;
                    // The loop counter runs from 1 to 4, but INPUTENABLERESET receives 0 to 3.
                    for (counter = (ushort)__FN_FORSTART_VAL__2;
                        (__FN_FORSTEP_VAL__2 > 0) ? ((counter >= __FN_FORSTART_VAL__2) && (counter <= __FN_FOREND_VAL__2)) : ((counter <= __FN_FORSTART_VAL__2) && (counter >= __FN_FOREND_VAL__2));
                        counter += (ushort)__FN_FORSTEP_VAL__2)
                    {
                        __context__.SourceCodeLine = 4726;
                        INPUTENABLERESET(__context__, (ushort)(counter - 1));
                        __context__.SourceCodeLine = 4725;
                    }
                }

                __context__.SourceCodeLine = 4729;
                _SplusNVRAM.VAR_INTONEALARM = (ushort)(0);
                __context__.SourceCodeLine = 4730;
                _SplusNVRAM.VAR_OUTTONEALARM = (ushort)(0);
                __context__.SourceCodeLine = 4731;
                _SplusNVRAM.VAR_LOADALARM = (ushort)(0);
                __context__.SourceCodeLine = 4732;
                _SplusNVRAM.VAR_TRASFOPRESENT = (ushort)(0);
                __context__.SourceCodeLine = 4733;
                // The poll index starts at 1. The first poll press moves it to 2, so slot 1 is
                // first requested only after the index wraps.
                _SplusNVRAM.ALARMCLOCKIDX = (ushort)(1);
            }
            catch (System.Exception e)
            {
                ObjectCatchHandler(e);
            }
            finally
            {
                ObjectFinallyHandler();
            }
            return __obj__;
        }
    }
}
