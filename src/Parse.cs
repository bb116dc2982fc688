/*
 * Decodes one received device reply per call, using request flags kept in _SplusNVRAM to decide
 * what the reply answers. The flags are checked in a fixed order: PRESETBUSY, PRESETSAVE,
 * WAITFORPRESETADDRESS, WAITFORVOLUME, WAITFORALARMMAGICKEY, then WAITFORALARMSTATUS. The reply is
 * handled under the first flag that is set, and in most paths that flag is cleared before
 * returning. Only when all six are zero is the reply matched against fixed byte patterns, to pick
 * out discovery text, firmware text, a serial number, meter status or power status. The
 * meter-status path also sends a follow-up request and sets WAITFORPRESETADDRESS, so the next
 * reply is decoded as the answer to it.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : SplusObject
    {
        /// <summary>
        /// Byte positions in TOPARSE$ are 1-based, as Byte and Functions.Mid use them. Results are
        /// written into _SplusNVRAM arrays or module outputs rather than returned. At most one
        /// branch acts on a packet, and a packet that matches nothing leaves all state unchanged.
        /// State set by one call decides how the next call reads its packet, so the order in which
        /// requests are sent and replies arrive matters.
        /// </summary>
        private void PARSE(SplusExecutionContext __context__, CrestronString TOPARSE__DOLLAR__) 
            { 
            // This is the scan cursor for the record loops and the end marker in the text
            // branches. It is a ushort, and the loop conditions compare it against the packet
            // length.
            ushort POSIZIONE = 0;
            
            // This holds the raw channel byte from an alarm record. It is then mapped to an
            // absolute channel number before being used as an array index.
            ushort CHANNEL = 0;
            
            // This holds the sub-field byte of a preset-address record. It decides which of a
            // channel pair is affected, and it is reset only by the next assignment.
            ushort PARSERVALUE1 = 0;
            
            
            __context__.SourceCodeLine = 1484;
            __context__.SourceCodeLine = 1488;
            // A nonzero PRESETBUSY takes priority over every other flag. While it is set, the only
            // thing done with a packet is to watch for its end byte. All other branches, including
            // the alarm and meter decoding, are unreachable until it clears.
            if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.PRESETBUSY  >  0 ))  ) 
                { 
                __context__.SourceCodeLine = 1490;
                // The last byte of the packet is compared with 3, taken as an end marker. If the
                // last byte is anything else, nothing is done and the packet is dropped with
                // PRESETBUSY still set.
                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( Functions.Length( TOPARSE__DOLLAR__ ) ) ) == 3 ))  ) 
                    { 
                    __context__.SourceCodeLine = 1492;
                    __context__.SourceCodeLine = 1495;
                    // Clearing PRESETBUSY here is what lets later packets reach the other branches
                    // again.
                    _SplusNVRAM.PRESETBUSY = (ushort) ( 0 ) ; 
                    return ; 
                    } 
                
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 1499;
                // A PRESETSAVE in progress is checked only when PRESETBUSY is zero. Its value is
                // used as a step counter, and step 20 is treated specially below. A packet seen
                // during any step is never passed on to the later branches.
                if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.PRESETSAVE  >  0 ))  ) 
                    { 
                    __context__.SourceCodeLine = 1501;
                    // Only at step 20 is the two-byte value captured. At other step values the
                    // packet is checked for the end byte alone.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.PRESETSAVE  ==  20 ))  ) 
                        { 
                        __context__.SourceCodeLine = 1503;
                        // Two raw bytes starting at position 18 are copied as a string, not as a
                        // number. For example, a packet whose bytes 18 and 19 are 0x4A and 0x07
                        // stores those two bytes in that order.
                        _SplusNVRAM.NEWCRC16__DOLLAR__  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( 18 ) ,  (int)( 2 ) )  ) ; 
                        __context__.SourceCodeLine = 1504;
                        __context__.SourceCodeLine = 1505;
                        // The two stored bytes are traced as two-digit hex values, first byte then
                        // second, so the captured value can be checked in the console.
                        Trace( "DEBUG_CRC NewCrc16$ = \\x{0:x2}\\x{1:x2}" , Byte( _SplusNVRAM.NEWCRC16__DOLLAR__ , (int)( 1 ) ) , Byte( _SplusNVRAM.NEWCRC16__DOLLAR__ , (int)( 2 ) ) ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 1514;
                    // This end check runs after the capture, so a step-20 packet that also ends
                    // with byte 3 both stores NEWCRC16$ and ends the save.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( Functions.Length( TOPARSE__DOLLAR__ ) ) ) == 3 ))  ) 
                        { 
                        __context__.SourceCodeLine = 1516;
                        __context__.SourceCodeLine = 1517;
                        Trace( "DEBUG_PRESET_SAVE received Packet END" ) ; 
                        __context__.SourceCodeLine = 1520;
                        // PRESETSAVE is reset to 0 only here, when the end byte is seen. Until
                        // then each new packet keeps being handled by this branch.
                        _SplusNVRAM.PRESETSAVE = (ushort) ( 0 ) ; 
                        return ; 
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 1523;
                    // A nonzero WAITFORPRESETADDRESS means a preset-address request is awaiting
                    // its reply. The value is a preset number, set by the meter-status branch
                    // further down from the device's active preset, and it is used below as an
                    // index into the STARTADDRESSVOLUMECHn$ arrays.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORPRESETADDRESS  >  0 ))  ) 
                        { 
                        __context__.SourceCodeLine = 1525;
                        // PRESETBUSY is reset on entry to this branch. This branch is only
                        // reachable when PRESETBUSY is already zero, so the assignment does not
                        // change its value.
                        _SplusNVRAM.PRESETBUSY = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 1539;
                        // The payload is read as 6-byte records starting at byte 19. Record layout
                        // as read below: byte 0 is the record type, byte 1 a sub-field, bytes 2–3
                        // are kept raw, and bytes 4–5 form a little-endian 16-bit value.
                        ushort __FN_FORSTART_VAL__1 = (ushort) 19;
                        // The end bound is taken once, before the loop starts. A record is visited
                        // whenever its first byte lies within the packet.
                        ushort __FN_FOREND_VAL__1 = (ushort) Functions.Length( TOPARSE__DOLLAR__ );
                        int __FN_FORSTEP_VAL__1 = (int)6; 
                        // For example, with a packet length of 42, records start at 19, 25, 31 and
                        // 37, and the next start, 43, ends the loop. If the packet is shorter than
                        // 19, the body never runs and the method only clears WAITFORPRESETADDRESS.
                        for ( POSIZIONE  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (POSIZIONE  >= __FN_FORSTART_VAL__1) && (POSIZIONE  <= __FN_FOREND_VAL__1) ) : ( (POSIZIONE  <= __FN_FORSTART_VAL__1) && (POSIZIONE  >= __FN_FOREND_VAL__1) ) ; POSIZIONE  += (ushort)__FN_FORSTEP_VAL__1) 
                            { 
                            __context__.SourceCodeLine = 1542;
                            // RCVDID is compared with BASEMODULEID plus 0 to 3. Offset k selects
                            // index k+1 in the per-unit arrays and channels 2k+1 and 2k+2 in the
                            // per-channel arrays. This offset-0 branch therefore writes unit index
                            // 1 and channels 1 and 2. An RCVDID outside that range makes every
                            // record be skipped.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.RCVDID == BASEMODULEID.UshortValue ))  ) 
                                { 
                                __context__.SourceCodeLine = 1546;
                                // Within one unit the record type selects the target: type 1 goes
                                // to the input equalizer value, 2 to the output equalizer value,
                                // 17 to the input gain value and 23 to the output gain value. Any
                                // other type is ignored.
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 1 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 1548;
                                    // The 16-bit value is the low byte plus 256 times the high
                                    // byte. For example, byte +4 = 0x10 and byte +5 = 0x01 give 16
                                    // + 256 = 272.
                                    _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 1 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                    __context__.SourceCodeLine = 1549;
                                    __context__.SourceCodeLine = 1553;
                                    // The sub-field is read after the value is stored, because the
                                    // address arithmetic below uses the value just stored.
                                    PARSERVALUE1 = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                    __context__.SourceCodeLine = 1556;
                                    // Only sub-field 1 recomputes the address pair. Any other
                                    // sub-field leaves USERAREAADDRESSCH and USERAREAADDRESSCHAUX
                                    // untouched.
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 1 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 1558;
                                        // The first channel of the pair gets fixed addresses:
                                        // 65538 in USERAREAADDRESSCH and 2 in
                                        // USERAREAADDRESSCHAUX.
                                        _SplusNVRAM.USERAREAADDRESSCH[ 1 ] = (uint) ( (65536 + 2) ) ; 
                                        __context__.SourceCodeLine = 1559;
                                        _SplusNVRAM.USERAREAADDRESSCHAUX[ 1 ] = (uint) ( 2 ) ; 
                                        __context__.SourceCodeLine = 1560;
                                        // The second channel's address grows by 20 for each unit
                                        // of the equalizer value. For example, with the value 3 it
                                        // becomes 65535 + 12 + 60 + 2 = 65609.
                                        _SplusNVRAM.USERAREAADDRESSCH[ 2 ] = (uint) ( 65535 + 12 + (20 * _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 1 ]) + 2 ) ; 
                                        __context__.SourceCodeLine = 1561;
                                        // For the same value 3 this gives 11 + 60 + 2 = 73. In
                                        // each pair written here, the USERAREAADDRESSCH entry
                                        // equals the USERAREAADDRESSCHAUX entry plus 65536 (65609
                                        // − 73 and 65538 − 2).
                                        _SplusNVRAM.USERAREAADDRESSCHAUX[ 2 ] = (uint) ( 11 + (20 * _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 1 ]) + 2 ) ; 
                                        __context__.SourceCodeLine = 1562;
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1568;
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 2 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 1570;
                                        // The output equalizer value uses the same little-endian
                                        // decode as type 1, but it triggers no address or channel
                                        // updates.
                                        _SplusNVRAM.PARAMETERSOUTPUTEQUALIZER[ 1 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                        __context__.SourceCodeLine = 1571;
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1575;
                                        // A type-17 record updates the unit's input gain value.
                                        // Through its sub-field, it also marks one channel of the
                                        // pair as enabled.
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 17 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 1577;
                                            Trace( "INSIDE NOW AFTER CMD") ; 
                                            __context__.SourceCodeLine = 1578;
                                            // The value is decoded with the same little-endian
                                            // rule, from bytes +4 and +5 of the record.
                                            _SplusNVRAM.PARAMETERSINPUTGAIN[ 1 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                            __context__.SourceCodeLine = 1579;
                                            __context__.SourceCodeLine = 1583;
                                            PARSERVALUE1 = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                            __context__.SourceCodeLine = 1586;
                                            // Sub-field 1 selects the first channel of the pair
                                            // and 2 the second. With any other value only the gain
                                            // is stored.
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 1 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 1588;
                                                // The channel is marked enabled in NVRAM and its
                                                // CHANNELDISABLED output is driven to 0 at the same
                                                // time, so the stored state and the output agree.
                                                _SplusNVRAM.INPUTENABLED[ 1 ] = (ushort) ( 1 ) ; 
                                                __context__.SourceCodeLine = 1589;
                                                CHANNELDISABLED [ 1] . Value = (ushort) ( 0 ) ; 
                                                __context__.SourceCodeLine = 1591;
                                                // The two raw bytes at record positions +2 and +3
                                                // are stored for the preset currently being fetched.
                                                // For example, with WAITFORPRESETADDRESS = 4,
                                                // element 4 of STARTADDRESSVOLUMECH1$ is replaced.
                                                // These entries are kept as strings, not decoded.
                                                _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__[ (int)( _SplusNVRAM.WAITFORPRESETADDRESS ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 2) ) ,  (int)( 2 ) )  ) ; 
                                                __context__.SourceCodeLine = 1592;
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 1596;
                                                // This is the second channel of the pair. It gets
                                                // the same three updates into the channel-2 arrays.
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 2 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1598;
                                                    _SplusNVRAM.INPUTENABLED[ 2 ] = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 1599;
                                                    CHANNELDISABLED [ 2] . Value = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 1601;
                                                    _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__[ (int)( _SplusNVRAM.WAITFORPRESETADDRESS ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 2) ) ,  (int)( 2 ) )  ) ; 
                                                    __context__.SourceCodeLine = 1602;
                                                    } 
                                                
                                                }
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1608;
                                            // A type-23 record stores only the output gain value.
                                            // Nothing else for the channel changes.
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 23 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 1610;
                                                _SplusNVRAM.PARAMETERSOUTPUTGAIN[ 1 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                __context__.SourceCodeLine = 1611;
                                                } 
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1616;
                                // Offset 1 from BASEMODULEID writes unit index 2 and channels 3
                                // and 4. Each record type is handled exactly as in the offset-0
                                // block.
                                if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.RCVDID == (BASEMODULEID.UshortValue + 1) ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 1620;
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 1 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 1622;
                                        // Unit index 2 receives this unit's input equalizer value,
                                        // and the address pair for channels 3 and 4 is derived
                                        // from it.
                                        _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 2 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                        __context__.SourceCodeLine = 1623;
                                        __context__.SourceCodeLine = 1627;
                                        PARSERVALUE1 = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                        __context__.SourceCodeLine = 1630;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 1 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 1632;
                                            // Slots 3 and 4 get the same fixed first address and
                                            // value-derived second address as slots 1 and 2. For
                                            // example, an equalizer value of 0 gives slot 4 the
                                            // values 65549 and 13.
                                            _SplusNVRAM.USERAREAADDRESSCH[ 3 ] = (uint) ( (65536 + 2) ) ; 
                                            __context__.SourceCodeLine = 1633;
                                            _SplusNVRAM.USERAREAADDRESSCHAUX[ 3 ] = (uint) ( 2 ) ; 
                                            __context__.SourceCodeLine = 1634;
                                            _SplusNVRAM.USERAREAADDRESSCH[ 4 ] = (uint) ( 65535 + 12 + (20 * _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 2 ]) + 2 ) ; 
                                            __context__.SourceCodeLine = 1635;
                                            _SplusNVRAM.USERAREAADDRESSCHAUX[ 4 ] = (uint) ( 11 + (20 * _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 2 ]) + 2 ) ; 
                                            __context__.SourceCodeLine = 1638;
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1644;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 2 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 1646;
                                            _SplusNVRAM.PARAMETERSOUTPUTEQUALIZER[ 2 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                            __context__.SourceCodeLine = 1647;
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1651;
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 17 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 1653;
                                                // This is the second unit's input gain. Sub-field 1
                                                // or 2 then enables channel 3 or 4 and stores its
                                                // raw bytes.
                                                _SplusNVRAM.PARAMETERSINPUTGAIN[ 2 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                __context__.SourceCodeLine = 1654;
                                                __context__.SourceCodeLine = 1658;
                                                PARSERVALUE1 = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                                __context__.SourceCodeLine = 1661;
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 1 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1663;
                                                    _SplusNVRAM.INPUTENABLED[ 3 ] = (ushort) ( 1 ) ; 
                                                    __context__.SourceCodeLine = 1664;
                                                    CHANNELDISABLED [ 3] . Value = (ushort) ( 0 ) ; 
                                                    __context__.SourceCodeLine = 1665;
                                                    // The preset index again comes from
                                                    // WAITFORPRESETADDRESS, so each channel's entry is
                                                    // filed under the preset being read, not under a
                                                    // position in the packet.
                                                    _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__[ (int)( _SplusNVRAM.WAITFORPRESETADDRESS ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 2) ) ,  (int)( 2 ) )  ) ; 
                                                    __context__.SourceCodeLine = 1666;
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 1670;
                                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 2 ))  ) 
                                                        { 
                                                        __context__.SourceCodeLine = 1672;
                                                        _SplusNVRAM.INPUTENABLED[ 4 ] = (ushort) ( 1 ) ; 
                                                        __context__.SourceCodeLine = 1673;
                                                        CHANNELDISABLED [ 4] . Value = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 1674;
                                                        _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__[ (int)( _SplusNVRAM.WAITFORPRESETADDRESS ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 2) ) ,  (int)( 2 ) )  ) ; 
                                                        __context__.SourceCodeLine = 1675;
                                                        } 
                                                    
                                                    }
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 1681;
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 23 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1683;
                                                    // This stores the second unit's output gain.
                                                    _SplusNVRAM.PARAMETERSOUTPUTGAIN[ 2 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                    __context__.SourceCodeLine = 1684;
                                                    } 
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1689;
                                    // Offset 2 writes unit index 3 and channels 5 and 6. The
                                    // record handling is the same.
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.RCVDID == (BASEMODULEID.UshortValue + 2) ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 1693;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 1 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 1695;
                                            _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 3 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                            __context__.SourceCodeLine = 1696;
                                            __context__.SourceCodeLine = 1700;
                                            PARSERVALUE1 = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                            __context__.SourceCodeLine = 1703;
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 1 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 1705;
                                                _SplusNVRAM.USERAREAADDRESSCH[ 5 ] = (uint) ( (65536 + 2) ) ; 
                                                __context__.SourceCodeLine = 1706;
                                                _SplusNVRAM.USERAREAADDRESSCHAUX[ 5 ] = (uint) ( 2 ) ; 
                                                __context__.SourceCodeLine = 1707;
                                                // For channel 6 the address again grows by 20 for
                                                // each equalizer unit. For example, a value of 10
                                                // gives 65535 + 12 + 200 + 2 = 65749.
                                                _SplusNVRAM.USERAREAADDRESSCH[ 6 ] = (uint) ( 65535 + 12 + (20 * _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 3 ]) + 2 ) ; 
                                                __context__.SourceCodeLine = 1708;
                                                _SplusNVRAM.USERAREAADDRESSCHAUX[ 6 ] = (uint) ( 11 + (20 * _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 3 ]) + 2 ) ; 
                                                __context__.SourceCodeLine = 1709;
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1715;
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 2 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 1717;
                                                _SplusNVRAM.PARAMETERSOUTPUTEQUALIZER[ 3 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                __context__.SourceCodeLine = 1718;
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 1722;
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 17 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1724;
                                                    _SplusNVRAM.PARAMETERSINPUTGAIN[ 3 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                    __context__.SourceCodeLine = 1725;
                                                    __context__.SourceCodeLine = 1729;
                                                    PARSERVALUE1 = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                                    __context__.SourceCodeLine = 1732;
                                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 1 ))  ) 
                                                        { 
                                                        __context__.SourceCodeLine = 1734;
                                                        _SplusNVRAM.INPUTENABLED[ 5 ] = (ushort) ( 1 ) ; 
                                                        __context__.SourceCodeLine = 1735;
                                                        CHANNELDISABLED [ 5] . Value = (ushort) ( 0 ) ; 
                                                        __context__.SourceCodeLine = 1736;
                                                        // The same preset-indexed store, for channel 5.
                                                        _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__[ (int)( _SplusNVRAM.WAITFORPRESETADDRESS ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 2) ) ,  (int)( 2 ) )  ) ; 
                                                        __context__.SourceCodeLine = 1737;
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 1741;
                                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 2 ))  ) 
                                                            { 
                                                            __context__.SourceCodeLine = 1743;
                                                            _SplusNVRAM.INPUTENABLED[ 6 ] = (ushort) ( 1 ) ; 
                                                            __context__.SourceCodeLine = 1744;
                                                            CHANNELDISABLED [ 6] . Value = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 1745;
                                                            _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__[ (int)( _SplusNVRAM.WAITFORPRESETADDRESS ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 2) ) ,  (int)( 2 ) )  ) ; 
                                                            __context__.SourceCodeLine = 1746;
                                                            } 
                                                        
                                                        }
                                                    
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 1752;
                                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 23 ))  ) 
                                                        { 
                                                        __context__.SourceCodeLine = 1754;
                                                        _SplusNVRAM.PARAMETERSOUTPUTGAIN[ 3 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                        __context__.SourceCodeLine = 1755;
                                                        } 
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1760;
                                        // Offset 3 writes unit index 4 and channels 7 and 8, the
                                        // last pair handled. RCVDID values beyond BASEMODULEID + 3
                                        // match no block.
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.RCVDID == (BASEMODULEID.UshortValue + 3) ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 1764;
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 1 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 1766;
                                                _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 4 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                __context__.SourceCodeLine = 1767;
                                                __context__.SourceCodeLine = 1771;
                                                PARSERVALUE1 = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                                __context__.SourceCodeLine = 1774;
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 1 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1776;
                                                    _SplusNVRAM.USERAREAADDRESSCH[ 7 ] = (uint) ( (65536 + 2) ) ; 
                                                    __context__.SourceCodeLine = 1777;
                                                    _SplusNVRAM.USERAREAADDRESSCHAUX[ 7 ] = (uint) ( 2 ) ; 
                                                    __context__.SourceCodeLine = 1778;
                                                    // For channel 8, the pair again differs by 65536
                                                    // from its USERAREAADDRESSCHAUX counterpart.
                                                    _SplusNVRAM.USERAREAADDRESSCH[ 8 ] = (uint) ( 65535 + 12 + (20 * _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 4 ]) + 2 ) ; 
                                                    __context__.SourceCodeLine = 1779;
                                                    _SplusNVRAM.USERAREAADDRESSCHAUX[ 8 ] = (uint) ( 11 + (20 * _SplusNVRAM.PARAMETERSINPUTEQUALIZER[ 4 ]) + 2 ) ; 
                                                    __context__.SourceCodeLine = 1780;
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 1786;
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 2 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1788;
                                                    _SplusNVRAM.PARAMETERSOUTPUTEQUALIZER[ 4 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                    __context__.SourceCodeLine = 1789;
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 1793;
                                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 17 ))  ) 
                                                        { 
                                                        __context__.SourceCodeLine = 1795;
                                                        _SplusNVRAM.PARAMETERSINPUTGAIN[ 4 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                        __context__.SourceCodeLine = 1796;
                                                        __context__.SourceCodeLine = 1800;
                                                        PARSERVALUE1 = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                                        __context__.SourceCodeLine = 1803;
                                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 1 ))  ) 
                                                            { 
                                                            __context__.SourceCodeLine = 1805;
                                                            _SplusNVRAM.INPUTENABLED[ 7 ] = (ushort) ( 1 ) ; 
                                                            __context__.SourceCodeLine = 1806;
                                                            CHANNELDISABLED [ 7] . Value = (ushort) ( 0 ) ; 
                                                            __context__.SourceCodeLine = 1807;
                                                            _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__[ (int)( _SplusNVRAM.WAITFORPRESETADDRESS ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 2) ) ,  (int)( 2 ) )  ) ; 
                                                            __context__.SourceCodeLine = 1808;
                                                            } 
                                                        
                                                        else 
                                                            {
                                                            __context__.SourceCodeLine = 1812;
                                                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( PARSERVALUE1 == 2 ))  ) 
                                                                { 
                                                                __context__.SourceCodeLine = 1814;
                                                                _SplusNVRAM.INPUTENABLED[ 8 ] = (ushort) ( 1 ) ; 
                                                                __context__.SourceCodeLine = 1815;
                                                                CHANNELDISABLED [ 8] . Value = (ushort) ( 0 ) ; 
                                                                __context__.SourceCodeLine = 1816;
                                                                // The same preset-indexed store, for channel 8.
                                                                _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__[ (int)( _SplusNVRAM.WAITFORPRESETADDRESS ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 2) ) ,  (int)( 2 ) )  ) ; 
                                                                __context__.SourceCodeLine = 1817;
                                                                } 
                                                            
                                                            }
                                                        
                                                        } 
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 1823;
                                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 23 ))  ) 
                                                            { 
                                                            __context__.SourceCodeLine = 1825;
                                                            // This stores the fourth unit's output gain.
                                                            _SplusNVRAM.PARAMETERSOUTPUTGAIN[ 4 ] = (ushort) ( ((Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256))) ) ; 
                                                            __context__.SourceCodeLine = 1826;
                                                            } 
                                                        
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                } 
                            
                            __context__.SourceCodeLine = 1539;
                            } 
                        
                        __context__.SourceCodeLine = 1833;
                        // The wait flag is cleared after the whole payload has been scanned, even
                        // if no record matched. A repeated or late reply therefore falls through
                        // to the pattern matching instead.
                        _SplusNVRAM.WAITFORPRESETADDRESS = (ushort) ( 0 ) ; 
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 1836;
                    // A nonzero WAITFORVOLUME names the channel, 1 to 8, whose volume reply is
                    // awaited. It is reached only when no preset-address reply is pending.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  >  0 ))  ) 
                        { 
                        __context__.SourceCodeLine = 1841;
                        __context__.SourceCodeLine = 1846;
                        // Each channel number has its own branch. They differ only in the array
                        // slot and in the second VOLDISPLAY argument.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  ==  1 ))  ) 
                            { 
                            __context__.SourceCodeLine = 1848;
                            // STARTADDRESS$ is searched for inside the reply from byte 1.
                            // Functions.Find gives the 1-based position of the first match or 0,
                            // so the volume is read from bytes located relative to where the
                            // address appears.
                            _SplusNVRAM.POSITION = (ushort) ( Functions.Find( _SplusNVRAM.STARTADDRESS__DOLLAR__ , TOPARSE__DOLLAR__ ,  (int)( 1 ) ) ) ; 
                            __context__.SourceCodeLine = 1849;
                            // If the address is not in this packet, WAITFORVOLUME stays set and
                            // the next packet is searched again.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.POSITION  >  0 ))  ) 
                                { 
                                __context__.SourceCodeLine = 1851;
                                __context__.SourceCodeLine = 1854;
                                // Four bytes at offsets 6 to 9 from the match are packed with
                                // offset 9 as the most significant byte. For example, a match at
                                // 20 with bytes 26..29 = 0x00, 0x00, 0x20, 0xC1 gives 0xC1200000.
                                _SplusNVRAM.VOLVALUECHFLOATREAD[ 1 ] = (uint) ( (((Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 9) ) ) << 24) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 8) ) ) << 16) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 7) ) ) << 8) | Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 6) ) ))) ) ; 
                                __context__.SourceCodeLine = 1855;
                                __context__.SourceCodeLine = 1858;
                                // The packed 32-bit word is handed to FLOATTOLONGINT, and the
                                // result is kept alongside the raw word in a separate array.
                                _SplusNVRAM.VOLVALCHLONGINTREADDB[ 1 ] = (uint) ( FLOATTOLONGINT( __context__ , _SplusNVRAM.VOLVALUECHFLOATREAD[ 1 ] ) ) ; 
                                __context__.SourceCodeLine = 1859;
                                // The unsigned result is also stored as a signed int in
                                // VOLVALCHDB, so values with the top bit set become negative
                                // there.
                                _SplusNVRAM.VOLVALCHDB[ 1 ] = (int) ( _SplusNVRAM.VOLVALCHLONGINTREADDB[ 1 ] ) ; 
                                __context__.SourceCodeLine = 1860;
                                // The second argument is (channel − 1) / 2 in integer division:
                                // channels 1 and 2 pass 0, 3 and 4 pass 1, 5 and 6 pass 2, and 7
                                // and 8 pass 3.
                                VOLDISPLAY (  __context__ , (ushort)( 1 ), (ushort)( 0 )) ; 
                                __context__.SourceCodeLine = 1862;
                                __context__.SourceCodeLine = 1868;
                                // The flag is cleared only after a successful decode, so each
                                // volume reply is applied once.
                                _SplusNVRAM.WAITFORVOLUME = (ushort) ( 0 ) ; 
                                return ; 
                                } 
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 1871;
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  ==  2 ))  ) 
                                { 
                                __context__.SourceCodeLine = 1873;
                                // Channel 2 uses the same address search, and its result goes into
                                // slot 2 of each volume array.
                                _SplusNVRAM.POSITION = (ushort) ( Functions.Find( _SplusNVRAM.STARTADDRESS__DOLLAR__ , TOPARSE__DOLLAR__ ,  (int)( 1 ) ) ) ; 
                                __context__.SourceCodeLine = 1874;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.POSITION  >  0 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 1876;
                                    __context__.SourceCodeLine = 1879;
                                    // The same little-endian packing, for channel 2.
                                    _SplusNVRAM.VOLVALUECHFLOATREAD[ 2 ] = (uint) ( (((Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 9) ) ) << 24) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 8) ) ) << 16) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 7) ) ) << 8) | Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 6) ) ))) ) ; 
                                    __context__.SourceCodeLine = 1880;
                                    __context__.SourceCodeLine = 1883;
                                    _SplusNVRAM.VOLVALCHLONGINTREADDB[ 2 ] = (uint) ( FLOATTOLONGINT( __context__ , _SplusNVRAM.VOLVALUECHFLOATREAD[ 2 ] ) ) ; 
                                    __context__.SourceCodeLine = 1884;
                                    _SplusNVRAM.VOLVALCHDB[ 2 ] = (int) ( _SplusNVRAM.VOLVALCHLONGINTREADDB[ 2 ] ) ; 
                                    __context__.SourceCodeLine = 1886;
                                    VOLDISPLAY (  __context__ , (ushort)( 2 ), (ushort)( 0 )) ; 
                                    __context__.SourceCodeLine = 1887;
                                    __context__.SourceCodeLine = 1893;
                                    _SplusNVRAM.WAITFORVOLUME = (ushort) ( 0 ) ; 
                                    return ; 
                                    } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 1898;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  ==  3 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 1900;
                                    // Channel 3 repeats the lookup. Its VOLDISPLAY call passes 1
                                    // as the second argument.
                                    _SplusNVRAM.POSITION = (ushort) ( Functions.Find( _SplusNVRAM.STARTADDRESS__DOLLAR__ , TOPARSE__DOLLAR__ ,  (int)( 1 ) ) ) ; 
                                    __context__.SourceCodeLine = 1901;
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.POSITION  >  0 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 1903;
                                        __context__.SourceCodeLine = 1906;
                                        _SplusNVRAM.VOLVALUECHFLOATREAD[ 3 ] = (uint) ( (((Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 9) ) ) << 24) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 8) ) ) << 16) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 7) ) ) << 8) | Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 6) ) ))) ) ; 
                                        __context__.SourceCodeLine = 1907;
                                        __context__.SourceCodeLine = 1910;
                                        _SplusNVRAM.VOLVALCHLONGINTREADDB[ 3 ] = (uint) ( FLOATTOLONGINT( __context__ , _SplusNVRAM.VOLVALUECHFLOATREAD[ 3 ] ) ) ; 
                                        __context__.SourceCodeLine = 1911;
                                        _SplusNVRAM.VOLVALCHDB[ 3 ] = (int) ( _SplusNVRAM.VOLVALCHLONGINTREADDB[ 3 ] ) ; 
                                        __context__.SourceCodeLine = 1913;
                                        // Channel 3 falls in the second pair, so the second
                                        // argument is 1.
                                        VOLDISPLAY (  __context__ , (ushort)( 3 ), (ushort)( 1 )) ; 
                                        __context__.SourceCodeLine = 1914;
                                        __context__.SourceCodeLine = 1922;
                                        _SplusNVRAM.WAITFORVOLUME = (ushort) ( 0 ) ; 
                                        return ; 
                                        } 
                                    
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 1925;
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  ==  4 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 1927;
                                        _SplusNVRAM.POSITION = (ushort) ( Functions.Find( _SplusNVRAM.STARTADDRESS__DOLLAR__ , TOPARSE__DOLLAR__ ,  (int)( 1 ) ) ) ; 
                                        __context__.SourceCodeLine = 1928;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.POSITION  >  0 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 1930;
                                            __context__.SourceCodeLine = 1933;
                                            _SplusNVRAM.VOLVALUECHFLOATREAD[ 4 ] = (uint) ( (((Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 9) ) ) << 24) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 8) ) ) << 16) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 7) ) ) << 8) | Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 6) ) ))) ) ; 
                                            __context__.SourceCodeLine = 1934;
                                            __context__.SourceCodeLine = 1937;
                                            _SplusNVRAM.VOLVALCHLONGINTREADDB[ 4 ] = (uint) ( FLOATTOLONGINT( __context__ , _SplusNVRAM.VOLVALUECHFLOATREAD[ 4 ] ) ) ; 
                                            __context__.SourceCodeLine = 1938;
                                            _SplusNVRAM.VOLVALCHDB[ 4 ] = (int) ( _SplusNVRAM.VOLVALCHLONGINTREADDB[ 4 ] ) ; 
                                            __context__.SourceCodeLine = 1940;
                                            // Channel 4 shares the second pair with channel 3 and
                                            // also passes 1.
                                            VOLDISPLAY (  __context__ , (ushort)( 4 ), (ushort)( 1 )) ; 
                                            __context__.SourceCodeLine = 1941;
                                            __context__.SourceCodeLine = 1947;
                                            _SplusNVRAM.WAITFORVOLUME = (ushort) ( 0 ) ; 
                                            return ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 1951;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  ==  5 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 1953;
                                            _SplusNVRAM.POSITION = (ushort) ( Functions.Find( _SplusNVRAM.STARTADDRESS__DOLLAR__ , TOPARSE__DOLLAR__ ,  (int)( 1 ) ) ) ; 
                                            __context__.SourceCodeLine = 1954;
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.POSITION  >  0 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 1956;
                                                __context__.SourceCodeLine = 1959;
                                                _SplusNVRAM.VOLVALUECHFLOATREAD[ 5 ] = (uint) ( (((Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 9) ) ) << 24) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 8) ) ) << 16) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 7) ) ) << 8) | Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 6) ) ))) ) ; 
                                                __context__.SourceCodeLine = 1960;
                                                __context__.SourceCodeLine = 1963;
                                                _SplusNVRAM.VOLVALCHLONGINTREADDB[ 5 ] = (uint) ( FLOATTOLONGINT( __context__ , _SplusNVRAM.VOLVALUECHFLOATREAD[ 5 ] ) ) ; 
                                                __context__.SourceCodeLine = 1964;
                                                _SplusNVRAM.VOLVALCHDB[ 5 ] = (int) ( _SplusNVRAM.VOLVALCHLONGINTREADDB[ 5 ] ) ; 
                                                __context__.SourceCodeLine = 1966;
                                                // Channels 5 and 6 form the third pair and pass 2.
                                                VOLDISPLAY (  __context__ , (ushort)( 5 ), (ushort)( 2 )) ; 
                                                __context__.SourceCodeLine = 1967;
                                                __context__.SourceCodeLine = 1973;
                                                _SplusNVRAM.WAITFORVOLUME = (ushort) ( 0 ) ; 
                                                return ; 
                                                } 
                                            
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 1977;
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  ==  6 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 1979;
                                                _SplusNVRAM.POSITION = (ushort) ( Functions.Find( _SplusNVRAM.STARTADDRESS__DOLLAR__ , TOPARSE__DOLLAR__ ,  (int)( 1 ) ) ) ; 
                                                __context__.SourceCodeLine = 1980;
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.POSITION  >  0 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 1982;
                                                    __context__.SourceCodeLine = 1985;
                                                    _SplusNVRAM.VOLVALUECHFLOATREAD[ 6 ] = (uint) ( (((Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 9) ) ) << 24) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 8) ) ) << 16) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 7) ) ) << 8) | Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 6) ) ))) ) ; 
                                                    __context__.SourceCodeLine = 1986;
                                                    __context__.SourceCodeLine = 1989;
                                                    _SplusNVRAM.VOLVALCHLONGINTREADDB[ 6 ] = (uint) ( FLOATTOLONGINT( __context__ , _SplusNVRAM.VOLVALUECHFLOATREAD[ 6 ] ) ) ; 
                                                    __context__.SourceCodeLine = 1990;
                                                    _SplusNVRAM.VOLVALCHDB[ 6 ] = (int) ( _SplusNVRAM.VOLVALCHLONGINTREADDB[ 6 ] ) ; 
                                                    __context__.SourceCodeLine = 1992;
                                                    VOLDISPLAY (  __context__ , (ushort)( 6 ), (ushort)( 2 )) ; 
                                                    __context__.SourceCodeLine = 1993;
                                                    __context__.SourceCodeLine = 1999;
                                                    _SplusNVRAM.WAITFORVOLUME = (ushort) ( 0 ) ; 
                                                    return ; 
                                                    } 
                                                
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 2004;
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  ==  7 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 2006;
                                                    _SplusNVRAM.POSITION = (ushort) ( Functions.Find( _SplusNVRAM.STARTADDRESS__DOLLAR__ , TOPARSE__DOLLAR__ ,  (int)( 1 ) ) ) ; 
                                                    __context__.SourceCodeLine = 2007;
                                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.POSITION  >  0 ))  ) 
                                                        { 
                                                        __context__.SourceCodeLine = 2009;
                                                        __context__.SourceCodeLine = 2012;
                                                        _SplusNVRAM.VOLVALUECHFLOATREAD[ 7 ] = (uint) ( (((Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 9) ) ) << 24) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 8) ) ) << 16) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 7) ) ) << 8) | Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 6) ) ))) ) ; 
                                                        __context__.SourceCodeLine = 2013;
                                                        __context__.SourceCodeLine = 2016;
                                                        _SplusNVRAM.VOLVALCHLONGINTREADDB[ 7 ] = (uint) ( FLOATTOLONGINT( __context__ , _SplusNVRAM.VOLVALUECHFLOATREAD[ 7 ] ) ) ; 
                                                        __context__.SourceCodeLine = 2017;
                                                        _SplusNVRAM.VOLVALCHDB[ 7 ] = (int) ( _SplusNVRAM.VOLVALCHLONGINTREADDB[ 7 ] ) ; 
                                                        __context__.SourceCodeLine = 2019;
                                                        // Channels 7 and 8 form the fourth pair and pass 3.
                                                        VOLDISPLAY (  __context__ , (ushort)( 7 ), (ushort)( 3 )) ; 
                                                        __context__.SourceCodeLine = 2020;
                                                        __context__.SourceCodeLine = 2026;
                                                        _SplusNVRAM.WAITFORVOLUME = (ushort) ( 0 ) ; 
                                                        return ; 
                                                        } 
                                                    
                                                    } 
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 2031;
                                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORVOLUME  ==  8 ))  ) 
                                                        { 
                                                        __context__.SourceCodeLine = 2033;
                                                        _SplusNVRAM.POSITION = (ushort) ( Functions.Find( _SplusNVRAM.STARTADDRESS__DOLLAR__ , TOPARSE__DOLLAR__ ,  (int)( 1 ) ) ) ; 
                                                        __context__.SourceCodeLine = 2034;
                                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.POSITION  >  0 ))  ) 
                                                            { 
                                                            __context__.SourceCodeLine = 2036;
                                                            __context__.SourceCodeLine = 2039;
                                                            _SplusNVRAM.VOLVALUECHFLOATREAD[ 8 ] = (uint) ( (((Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 9) ) ) << 24) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 8) ) ) << 16) | (Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 7) ) ) << 8) | Byte( TOPARSE__DOLLAR__ , (int)( (_SplusNVRAM.POSITION + 6) ) ))) ) ; 
                                                            __context__.SourceCodeLine = 2040;
                                                            __context__.SourceCodeLine = 2043;
                                                            _SplusNVRAM.VOLVALCHLONGINTREADDB[ 8 ] = (uint) ( FLOATTOLONGINT( __context__ , _SplusNVRAM.VOLVALUECHFLOATREAD[ 8 ] ) ) ; 
                                                            __context__.SourceCodeLine = 2044;
                                                            _SplusNVRAM.VOLVALCHDB[ 8 ] = (int) ( _SplusNVRAM.VOLVALCHLONGINTREADDB[ 8 ] ) ; 
                                                            __context__.SourceCodeLine = 2046;
                                                            // Channel 8 is the last slot decoded. A
                                                            // WAITFORVOLUME value above 8 matches no branch.
                                                            VOLDISPLAY (  __context__ , (ushort)( 8 ), (ushort)( 3 )) ; 
                                                            __context__.SourceCodeLine = 2047;
                                                            __context__.SourceCodeLine = 2053;
                                                            _SplusNVRAM.WAITFORVOLUME = (ushort) ( 0 ) ; 
                                                            return ; 
                                                            } 
                                                        
                                                        } 
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        // This return is reached when the address was not found or the channel
                        // number is outside 1–8. In both cases WAITFORVOLUME keeps its value, and
                        // later packets stay in this branch without reaching the alarm or pattern
                        // checks.
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 2071;
                    // A nonzero WAITFORALARMMAGICKEY means an alarm-parameter reply is awaited. It
                    // is reached only when no preset-address or volume reply is pending.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORALARMMAGICKEY  >  0 ))  ) 
                        { 
                        __context__.SourceCodeLine = 2074;
                        __context__.SourceCodeLine = 2088;
                        __context__.SourceCodeLine = 2092;
                        // The payload is scanned in the same 6-byte records from byte 19 as the
                        // preset-address reply. Here, though, the record type picks one of four
                        // string arrays, and the channel comes from the record itself.
                        ushort __FN_FORSTART_VAL__1 = (ushort) 19;
                        ushort __FN_FOREND_VAL__1 = (ushort) Functions.Length( TOPARSE__DOLLAR__ );
                        int __FN_FORSTEP_VAL__1 = (int)6; 
                        for ( POSIZIONE  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (POSIZIONE  >= __FN_FORSTART_VAL__1) && (POSIZIONE  <= __FN_FOREND_VAL__1) ) : ( (POSIZIONE  <= __FN_FORSTART_VAL__1) && (POSIZIONE  >= __FN_FOREND_VAL__1) ) ; POSIZIONE  += (ushort)__FN_FORSTEP_VAL__1) 
                            { 
                            __context__.SourceCodeLine = 2096;
                            // Type 37 goes to PARAMETERSTFRB, 39 to PARAMETERSPTDETECTVOUTRB, 48
                            // to PARAMETERSPTDETECTIOUTRB and 51 to PARAMETERSPTDETECTVINRB.
                            // Records of any other type are skipped.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 37 ))  ) 
                                { 
                                __context__.SourceCodeLine = 2099;
                                // The channel byte is relative to the replying unit. Only 1 and 2
                                // are converted to an absolute channel number.
                                CHANNEL = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                __context__.SourceCodeLine = 2100;
                                __context__.SourceCodeLine = 2104;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt (CHANNEL == 1 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 2106;
                                    // The absolute channel is RCVDID × 2 + 1, or RCVDID × 2 + 2
                                    // for byte value 2. For example, RCVDID = 2 maps byte value 2
                                    // to channel 6. Unlike the preset-address branch, this uses
                                    // RCVDID directly rather than an offset from BASEMODULEID.
                                    CHANNEL = (ushort) ( (_SplusNVRAM.RCVDID * 2) + 1 ) ; 
                                    } 
                                
                                else 
                                    {
                                    // Channel bytes other than 1 and 2 are used unchanged as the
                                    // array index.
                                    __context__.SourceCodeLine = 2108;
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (CHANNEL == 2 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 2110;
                                        CHANNEL = (ushort) ( (_SplusNVRAM.RCVDID * 2) + 2 ) ; 
                                        } 
                                    
                                    }
                                
                                __context__.SourceCodeLine = 2113;
                                __context__.SourceCodeLine = 2116;
                                // Bytes +4 and +5 of the record are kept as a raw two-byte string,
                                // not decoded to a number.
                                _SplusNVRAM.PARAMETERSTFRB[ (int)( CHANNEL ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 4) ) ,  (int)( 2 ) )  ) ; 
                                __context__.SourceCodeLine = 2117;
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2123;
                                // Type 39 uses the same channel mapping and stores its two raw
                                // bytes in PARAMETERSPTDETECTVOUTRB.
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 39 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 2125;
                                    CHANNEL = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                    __context__.SourceCodeLine = 2126;
                                    __context__.SourceCodeLine = 2129;
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (CHANNEL == 1 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 2131;
                                        CHANNEL = (ushort) ( (_SplusNVRAM.RCVDID * 2) + 1 ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 2133;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (CHANNEL == 2 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 2135;
                                            CHANNEL = (ushort) ( (_SplusNVRAM.RCVDID * 2) + 2 ) ; 
                                            } 
                                        
                                        }
                                    
                                    __context__.SourceCodeLine = 2137;
                                    __context__.SourceCodeLine = 2140;
                                    // With RCVDID = 0, channel byte 1 writes index 1 and byte 2
                                    // writes index 2.
                                    _SplusNVRAM.PARAMETERSPTDETECTVOUTRB[ (int)( CHANNEL ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 4) ) ,  (int)( 2 ) )  ) ; 
                                    __context__.SourceCodeLine = 2141;
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 2147;
                                    // Type 48 follows the same pattern and fills
                                    // PARAMETERSPTDETECTIOUTRB.
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 48 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 2149;
                                        CHANNEL = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                        __context__.SourceCodeLine = 2151;
                                        __context__.SourceCodeLine = 2155;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (CHANNEL == 1 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 2157;
                                            CHANNEL = (ushort) ( (_SplusNVRAM.RCVDID * 2) + 1 ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 2159;
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt (CHANNEL == 2 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 2161;
                                                CHANNEL = (ushort) ( (_SplusNVRAM.RCVDID * 2) + 2 ) ; 
                                                } 
                                            
                                            }
                                        
                                        __context__.SourceCodeLine = 2164;
                                        __context__.SourceCodeLine = 2168;
                                        // The same raw two-byte copy from record offsets 4 and 5.
                                        _SplusNVRAM.PARAMETERSPTDETECTIOUTRB[ (int)( CHANNEL ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 4) ) ,  (int)( 2 ) )  ) ; 
                                        __context__.SourceCodeLine = 2168;
                                        __context__.SourceCodeLine = 2169;
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 2175;
                                        // Type 51 is the last type recognised, and it fills
                                        // PARAMETERSPTDETECTVINRB.
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 51 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 2177;
                                            CHANNEL = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) ) ; 
                                            __context__.SourceCodeLine = 2178;
                                            __context__.SourceCodeLine = 2182;
                                            if ( Functions.TestForTrue  ( Functions.BoolToInt (CHANNEL == 1 ))  ) 
                                                { 
                                                __context__.SourceCodeLine = 2184;
                                                CHANNEL = (ushort) ( (_SplusNVRAM.RCVDID * 2) + 1 ) ; 
                                                } 
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 2186;
                                                if ( Functions.TestForTrue  ( Functions.BoolToInt (CHANNEL == 2 ))  ) 
                                                    { 
                                                    __context__.SourceCodeLine = 2188;
                                                    CHANNEL = (ushort) ( (_SplusNVRAM.RCVDID * 2) + 2 ) ; 
                                                    } 
                                                
                                                }
                                            
                                            __context__.SourceCodeLine = 2191;
                                            __context__.SourceCodeLine = 2194;
                                            // Several records of different types in one packet
                                            // each update their own array during the same pass.
                                            _SplusNVRAM.PARAMETERSPTDETECTVINRB[ (int)( CHANNEL ) ]  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( (POSIZIONE + 4) ) ,  (int)( 2 ) )  ) ; 
                                            __context__.SourceCodeLine = 2194;
                                            __context__.SourceCodeLine = 2195;
                                            } 
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            __context__.SourceCodeLine = 2092;
                            } 
                        
                        __context__.SourceCodeLine = 2203;
                        // The flag is cleared after the scan whatever the records contained, so
                        // exactly one packet is consumed for this request.
                        _SplusNVRAM.WAITFORALARMMAGICKEY = (ushort) ( 0 ) ; 
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 2234;
                    // WAITFORALARMSTATUS packs the request into one ushort: the high byte is the
                    // channel and the low byte is the alarm type, one of 37, 39, 48 or 51. It is
                    // reached only when every earlier flag is zero.
                    if ( Functions.TestForTrue  ( Functions.BoolToInt (_SplusNVRAM.WAITFORALARMSTATUS  >  0 ))  ) 
                        { 
                        __context__.SourceCodeLine = 2237;
                        __context__.SourceCodeLine = 2252;
                        __context__.SourceCodeLine = 2255;
                        // For example, 0x0325 gives channel 3 from the high byte and type 0x25 =
                        // 37 from the low byte.
                        CHANNEL = (ushort) ( (_SplusNVRAM.WAITFORALARMSTATUS >> 8) & 255 ) ; 
                        __context__.SourceCodeLine = 2257;
                        __context__.SourceCodeLine = 2261;
                        // Each alarm type keeps its own bit field in NVRAM, one bit per channel.
                        // The field is updated and then copied to the matching output.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMSTATUS & 255) == 37 ))  ) 
                            { 
                            __context__.SourceCodeLine = 2265;
                            _SplusNVRAM.MASKALARMS = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 2266;
                            // The channel's bit is 1 shifted left by channel − 1. Channel 1 is bit
                            // 0 (value 1), and channel 3 is bit 2 (value 4).
                            _SplusNVRAM.MASKALARMS = (ushort) ( (_SplusNVRAM.MASKALARMS << (CHANNEL - 1)) ) ; 
                            __context__.SourceCodeLine = 2268;
                            __context__.SourceCodeLine = 2272;
                            // CHECKALARMSTATUSRESPONSE examines the reply. Only a result of
                            // exactly 1 sets the bit, and any other result clears it.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (CHECKALARMSTATUSRESPONSE( __context__ , TOPARSE__DOLLAR__ ) == 1 ))  ) 
                                { 
                                __context__.SourceCodeLine = 2273;
                                // Setting ORs the mask in. For example, VAR_TRASFOPRESENT = 0x0001
                                // with channel 3 becomes 0x0005.
                                _SplusNVRAM.VAR_TRASFOPRESENT = (ushort) ( (_SplusNVRAM.VAR_TRASFOPRESENT | _SplusNVRAM.MASKALARMS) ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 2276;
                                // To clear the bit, the mask is inverted first: 0x0004 becomes
                                // 0xFFFB. That way the AND below keeps every other channel's bit.
                                _SplusNVRAM.MASKALARMS = Functions.OnesComplement( _SplusNVRAM.MASKALARMS ) ; 
                                __context__.SourceCodeLine = 2278;
                                __context__.SourceCodeLine = 2282;
                                // Continuing the example, 0x0005 AND 0xFFFB gives 0x0001, so only
                                // channel 3's bit is removed.
                                _SplusNVRAM.VAR_TRASFOPRESENT = (ushort) ( (_SplusNVRAM.VAR_TRASFOPRESENT & _SplusNVRAM.MASKALARMS) ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 2285;
                            // The whole field is published at once, so the output always reflects
                            // every channel's current bit.
                            TRASFOPRESENT . Value = (ushort) ( _SplusNVRAM.VAR_TRASFOPRESENT ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2288;
                            // Type 39 updates VAR_OUTTONEALARM with the same set-or-clear rule.
                            if ( Functions.TestForTrue  ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMSTATUS & 255) == 39 ))  ) 
                                { 
                                __context__.SourceCodeLine = 2290;
                                _SplusNVRAM.MASKALARMS = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 2291;
                                _SplusNVRAM.MASKALARMS = (ushort) ( (_SplusNVRAM.MASKALARMS << (CHANNEL - 1)) ) ; 
                                __context__.SourceCodeLine = 2292;
                                __context__.SourceCodeLine = 2296;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt (CHECKALARMSTATUSRESPONSE( __context__ , TOPARSE__DOLLAR__ ) == 1 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 2297;
                                    _SplusNVRAM.VAR_OUTTONEALARM = (ushort) ( (_SplusNVRAM.VAR_OUTTONEALARM | _SplusNVRAM.MASKALARMS) ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 2300;
                                    _SplusNVRAM.MASKALARMS = Functions.OnesComplement( _SplusNVRAM.MASKALARMS ) ; 
                                    __context__.SourceCodeLine = 2301;
                                    __context__.SourceCodeLine = 2304;
                                    _SplusNVRAM.VAR_OUTTONEALARM = (ushort) ( (_SplusNVRAM.VAR_OUTTONEALARM & _SplusNVRAM.MASKALARMS) ) ; 
                                    } 
                                
                                __context__.SourceCodeLine = 2307;
                                // OUTTONEALARM is refreshed from the updated field.
                                OUTTONEALARM . Value = (ushort) ( _SplusNVRAM.VAR_OUTTONEALARM ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2310;
                                // Type 48 updates VAR_LOADALARM in the same way.
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMSTATUS & 255) == 48 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 2314;
                                    _SplusNVRAM.MASKALARMS = (ushort) ( 1 ) ; 
                                    __context__.SourceCodeLine = 2315;
                                    _SplusNVRAM.MASKALARMS = (ushort) ( (_SplusNVRAM.MASKALARMS << (CHANNEL - 1)) ) ; 
                                    __context__.SourceCodeLine = 2316;
                                    __context__.SourceCodeLine = 2320;
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt (CHECKALARMSTATUSRESPONSE( __context__ , TOPARSE__DOLLAR__ ) == 1 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 2321;
                                        _SplusNVRAM.VAR_LOADALARM = (ushort) ( (_SplusNVRAM.VAR_LOADALARM | _SplusNVRAM.MASKALARMS) ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 2324;
                                        _SplusNVRAM.MASKALARMS = Functions.OnesComplement( _SplusNVRAM.MASKALARMS ) ; 
                                        __context__.SourceCodeLine = 2325;
                                        __context__.SourceCodeLine = 2328;
                                        _SplusNVRAM.VAR_LOADALARM = (ushort) ( (_SplusNVRAM.VAR_LOADALARM & _SplusNVRAM.MASKALARMS) ) ; 
                                        } 
                                    
                                    __context__.SourceCodeLine = 2331;
                                    // LOADALARM is refreshed from the updated field.
                                    LOADALARM . Value = (ushort) ( _SplusNVRAM.VAR_LOADALARM ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 2334;
                                    // Type 51 updates VAR_INTONEALARM. A type byte outside these
                                    // four changes no field and drives no output.
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( (_SplusNVRAM.WAITFORALARMSTATUS & 255) == 51 ))  ) 
                                        { 
                                        __context__.SourceCodeLine = 2336;
                                        _SplusNVRAM.MASKALARMS = (ushort) ( 1 ) ; 
                                        __context__.SourceCodeLine = 2337;
                                        _SplusNVRAM.MASKALARMS = (ushort) ( (_SplusNVRAM.MASKALARMS << (CHANNEL - 1)) ) ; 
                                        __context__.SourceCodeLine = 2338;
                                        __context__.SourceCodeLine = 2342;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt (CHECKALARMSTATUSRESPONSE( __context__ , TOPARSE__DOLLAR__ ) == 1 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 2343;
                                            _SplusNVRAM.VAR_INTONEALARM = (ushort) ( (_SplusNVRAM.VAR_INTONEALARM | _SplusNVRAM.MASKALARMS) ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 2346;
                                            _SplusNVRAM.MASKALARMS = Functions.OnesComplement( _SplusNVRAM.MASKALARMS ) ; 
                                            __context__.SourceCodeLine = 2347;
                                            __context__.SourceCodeLine = 2350;
                                            _SplusNVRAM.VAR_INTONEALARM = (ushort) ( (_SplusNVRAM.VAR_INTONEALARM & _SplusNVRAM.MASKALARMS) ) ; 
                                            } 
                                        
                                        __context__.SourceCodeLine = 2353;
                                        // INTONEALARM is refreshed from the updated field.
                                        INTONEALARM . Value = (ushort) ( _SplusNVRAM.VAR_INTONEALARM ) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            }
                        
                        __context__.SourceCodeLine = 2359;
                        // The status flag is cleared even when the type byte matched none of the
                        // four, so an unexpected value cannot keep later packets in this branch.
                        _SplusNVRAM.WAITFORALARMSTATUS = (ushort) ( 0 ) ; 
                        return ; 
                        } 
                    
                    __context__.SourceCodeLine = 2381;
                    // No request is pending at this point, so the packet is identified by content.
                    // A fixed byte pattern is searched for from position 11, and a nonzero Find
                    // result counts as a match.
                    if ( Functions.TestForTrue  ( Functions.Find( "\0\0\0\x05" + "2\0" , TOPARSE__DOLLAR__ , (int)11 )))  
                        { 
                        __context__.SourceCodeLine = 2383;
                        // The discovery text runs from byte 18 up to the first NUL byte found at
                        // or after 18.
                        POSIZIONE = (ushort) ( Functions.Find( "\0" , TOPARSE__DOLLAR__ , (int)18 ) ) ; 
                        __context__.SourceCodeLine = 2384;
                        // If no NUL terminator is found, nothing is output. The packet then falls
                        // through the rest of the method without being tried against the later
                        // patterns, because they sit in the else arms.
                        if ( Functions.TestForTrue  ( Functions.BoolToInt (POSIZIONE  >  0 ))  ) 
                            { 
                            __context__.SourceCodeLine = 2386;
                            // The length is the terminator position minus 18. For example, a NUL
                            // at position 30 outputs the 12 bytes 18–29.
                            DISCOVERYSTRINGOUT__DOLLAR__  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( 18 ) ,  (int)( (POSIZIONE - 18) ) )  ) ; 
                            return ; 
                            } 
                        
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 2395;
                        // A second fixed pattern from position 11 marks a firmware-information
                        // reply. It is decoded with the same NUL-terminated rule.
                        if ( Functions.TestForTrue  ( Functions.Find( "\0\u0003\0\u0005" + "\u0080\0" , TOPARSE__DOLLAR__ , (int)11 )))  
                            { 
                            __context__.SourceCodeLine = 2397;
                            POSIZIONE = (ushort) ( Functions.Find( "\0" , TOPARSE__DOLLAR__ , (int)18 ) ) ; 
                            __context__.SourceCodeLine = 2398;
                            if ( Functions.TestForTrue  ( Functions.BoolToInt (POSIZIONE  >  0 ))  ) 
                                { 
                                __context__.SourceCodeLine = 2399;
                                // As with discovery, the text from byte 18 up to the NUL is sent
                                // to FIRMWAREINFO$.
                                FIRMWAREINFO__DOLLAR__  .UpdateValue ( Functions.Mid ( TOPARSE__DOLLAR__ ,  (int)( 18 ) ,  (int)( (POSIZIONE - 18) ) )  ) ; 
                                return ; 
                                } 
                            
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 2401;
                            // A one-byte pattern found anywhere from position 11 is read as a
                            // serial-number reply. It is tried only after the discovery and
                            // firmware patterns fail, so their packets are never taken as serials.
                            if ( Functions.TestForTrue  ( Functions.Find( "\x08" , TOPARSE__DOLLAR__ , (int)11 )))  
                                { 
                                __context__.SourceCodeLine = 2403;
                                // Here the end is taken from the packet length instead of a
                                // terminator, which drops the last two bytes. For example, length
                                // 26 gives 24, so bytes 18–23 are parsed.
                                POSIZIONE = (ushort) ( (Functions.Length( TOPARSE__DOLLAR__ ) - 2) ) ; 
                                __context__.SourceCodeLine = 2404;
                                if ( Functions.TestForTrue  ( Functions.BoolToInt (POSIZIONE  >  0 ))  ) 
                                    { 
                                    __context__.SourceCodeLine = 2405;
                                    // The digits are parsed with Atoi, cast to short and written
                                    // back as decimal text. Leading characters that are not
                                    // digits, and anything after the digits, therefore do not
                                    // appear in BOARDSERIAL$.
                                    MakeString ( BOARDSERIAL__DOLLAR__ , "{0:d}", (short)Functions.Atoi( Functions.Mid( TOPARSE__DOLLAR__ , (int)( 18 ) , (int)( (POSIZIONE - 18) ) ) )) ; 
                                    return ; 
                                    } 
                                
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 2407;
                                // Any of four fixed patterns from position 11 marks a meter-status
                                // reply. All are decoded the same way, and each output is indexed
                                // by RCVDID + 1.
                                if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( Functions.TestForTrue( Functions.Find( "\0\u0005\0\u0005\u001c\0" , TOPARSE__DOLLAR__ , (int)11 )) || Functions.TestForTrue( Functions.Find( "\0\u0005\u0010\u0005\u001c\0" , TOPARSE__DOLLAR__ , (int)11 )) ) ) || Functions.TestForTrue( Functions.Find( "\0\u0005\u0020\u0005\u001c\0" , TOPARSE__DOLLAR__ , (int)11 )) ) ) || Functions.TestForTrue( Functions.Find( "\0\u0005\u0030\u0005\u001c\0" , TOPARSE__DOLLAR__ , (int)11 )) ) ))  
                                    { 
                                    __context__.SourceCodeLine = 2412;
                                    // The payload starts at byte 18, and each field is addressed
                                    // by its offset from there.
                                    POSIZIONE = (ushort) ( 18 ) ; 
                                    __context__.SourceCodeLine = 2415;
                                    // Each meter is a little-endian pair: the low byte plus 256
                                    // times the high byte. For example, 0xE8 and 0x03 give 232 +
                                    // 768 = 1000.
                                    IMETER1 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( POSIZIONE ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 1) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2416;
                                    VMETER1 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 2) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 3) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2417;
                                    IMETER2 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 4) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 5) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2418;
                                    VMETER2 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 6) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 7) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2419;
                                    // TEMPERATURE takes offsets 8 and 9, using the same decode as
                                    // the meter values.
                                    TEMPERATURE [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 8) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 9) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2420;
                                    IRMS1 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 10) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 11) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2421;
                                    IRMS2 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 12) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 13) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2422;
                                    // The two impedance values take offsets 14 to 17. Offsets 18
                                    // and 19 are not read.
                                    IMPEDANCE1 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 14) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 15) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2423;
                                    IMPEDANCE2 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 16) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 17) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2424;
                                    // The auxiliary values take offsets 20 to 23, after the two
                                    // skipped bytes.
                                    VAUX1 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 20) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 21) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2425;
                                    VAUX2 [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 22) ) ) + (Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 23) ) ) * 256)) ) ; 
                                    __context__.SourceCodeLine = 2426;
                                    // Single-byte fields follow: the mute state at 24, then READY
                                    // at 25 and VEXTSTATE at 26.
                                    _SplusNVRAM.MUTEHW[ (int)( (_SplusNVRAM.RCVDID + 1) ) ] = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 24) ) ) ) ; 
                                    __context__.SourceCodeLine = 2428;
                                    READY [ ((_SplusNVRAM.RCVDID + 1))] . Value = (int) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 25) ) ) ) ; 
                                    __context__.SourceCodeLine = 2429;
                                    VEXTSTATE [ ((_SplusNVRAM.RCVDID + 1))] . Value = (int) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 26) ) ) ) ; 
                                    __context__.SourceCodeLine = 2431;
                                    // The device reports the active preset from zero, and it is
                                    // stored one higher. A raw 0 becomes preset 1, so a stored
                                    // value of 0 is never produced here.
                                    _SplusNVRAM.ACTIVEPRESET[ (int)( (_SplusNVRAM.RCVDID + 1) ) ] = (ushort) ( Byte( TOPARSE__DOLLAR__ , (int)( (POSIZIONE + 27) ) ) ) ; 
                                    __context__.SourceCodeLine = 2432;
                                    _SplusNVRAM.ACTIVEPRESET[ (int)( (_SplusNVRAM.RCVDID + 1) ) ] = (ushort) ( (_SplusNVRAM.ACTIVEPRESET[ (int)( (_SplusNVRAM.RCVDID + 1) ) ] + 1) ) ; 
                                    __context__.SourceCodeLine = 2436;
                                    __context__.SourceCodeLine = 2441;
                                    // The preset number is shown before the follow-up request is
                                    // prepared.
                                    PRESETDISPLAY (  __context__ , (ushort)( _SplusNVRAM.ACTIVEPRESET[ (int)( (_SplusNVRAM.RCVDID + 1) ) ] ), (ushort)( (_SplusNVRAM.RCVDID + 1) )) ; 
                                    __context__.SourceCodeLine = 2442;
                                    // Storing the preset number here sends the next reply into the
                                    // preset-address branch at the top of the method. There it
                                    // also serves as the index into the STARTADDRESSVOLUMECHn$
                                    // arrays.
                                    _SplusNVRAM.WAITFORPRESETADDRESS = (ushort) ( _SplusNVRAM.ACTIVEPRESET[ (int)( (_SplusNVRAM.RCVDID + 1) ) ] ) ; 
                                    __context__.SourceCodeLine = 2443;
                                    // COMMANDTYPE, STARTADDRESS$ and SIZE$ are all assigned before
                                    // DIRECTSEND is called.
                                    _SplusNVRAM.COMMANDTYPE = (ushort) ( 82 ) ; 
                                    __context__.SourceCodeLine = 2445;
                                    // The address comes from GETDEFINITIONTABLEADDRESS, with the
                                    // raw RCVDID and the one-based preset number as inputs.
                                    _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETDEFINITIONTABLEADDRESS (  __context__ , (ushort)( _SplusNVRAM.RCVDID ), (ushort)( _SplusNVRAM.ACTIVEPRESET[ (int)( (_SplusNVRAM.RCVDID + 1) ) ] ))  ) ; 
                                    __context__.SourceCodeLine = 2447;
                                    // A fixed two-byte size value accompanies the start address.
                                    _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\0\x02"  ) ; 
                                    __context__.SourceCodeLine = 2449;
                                    // Sending from inside the parser means each meter-status
                                    // packet starts a new preset-address request.
                                    DIRECTSEND (  __context__  ) ; 
                                    return ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 2454;
                                    // Four patterns searched from position 10 identify a
                                    // power-status reply. A single byte at 18 carries the state.
                                    if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( Functions.TestForTrue( Functions.Find( "RP\0\u0004\u0005\u0001\0" , TOPARSE__DOLLAR__ , (int)10 )) || Functions.TestForTrue( Functions.Find( "RP\0\u0014\u0005\u0001\0" , TOPARSE__DOLLAR__ , (int)10 )) ) ) || Functions.TestForTrue( Functions.Find( "RP" + "\0" + "$" + "\x05" + "\x01" + "\0" , TOPARSE__DOLLAR__ , (int)10 )) ) ) || Functions.TestForTrue( Functions.Find( "RP" + "\0" + "4" + "\x05" + "\x01" + "\0" , TOPARSE__DOLLAR__ , (int)10 )) ) ))  
                                        { 
                                        __context__.SourceCodeLine = 2459;
                                        POSIZIONE = (ushort) ( 18 ) ; 
                                        __context__.SourceCodeLine = 2461;
                                        // Only an exact 0 reports off. Every nonzero byte is
                                        // reported as 1 on PWRSTATUS_FB for unit RCVDID + 1.
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Byte( TOPARSE__DOLLAR__ ,  (int)( POSIZIONE ) ) == 0 ))  ) 
                                            { 
                                            __context__.SourceCodeLine = 2462;
                                            PWRSTATUS_FB [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            __context__.SourceCodeLine = 2464;
                                            PWRSTATUS_FB [ ((_SplusNVRAM.RCVDID + 1))] . Value = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        // After the power state is set, the method returns without
                                        // trying the final pattern group.
                                        return ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 2467;
                                        if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( Functions.TestForTrue( Functions.BoolToInt ( Functions.TestForTrue( Functions.Find( "R\0\u0007\0\u0005\u0001\0" , TOPARSE__DOLLAR__ , (int)10 )) || Functions.TestForTrue( Functions.Find( "R\0\u0007\u0010\u0005\u0001\0" , TOPARSE__DOLLAR__ , (int)10 )) ) ) || Functions.TestForTrue( Functions.Find( "R\0\u0007\u0020\u0005\u0001\0" , TOPARSE__DOLLAR__ , (int)10 )) ) ) || Functions.TestForTrue( Functions.Find( "R\0\u0007\u0030\u0005\u0001\0" , TOPARSE__DOLLAR__ , (int)10 )) ) ))  
                                            { 
                                            __context__.SourceCodeLine = 2472;
                                            POSIZIONE = (ushort) ( 18 ) ; 
                                            } 
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        }
                    
                    }
                
                }
            
            
            }
            
        
    }
}
