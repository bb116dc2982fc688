/*
 * Helper routines for building and reading binary byte strings. They keep a 47-entry decibel table
 * in NVRAM that maps whole dB steps from -40 to +6 to linear gains scaled by 2^23, and convert
 * between integers and IEEE 754 single-precision bit patterns. Several builders pack a module
 * number and a memory offset into a 32-bit address and return it as four characters, least
 * significant byte first, the same order SERIALIZE uses for any other value. DBTABLEINIT must fill
 * the table before LONGINTTODB or DBTOLONGINT read it. GETESCAPED, GETUNESCAPED and
 * COMPUTECHECKSUM share a framing convention in which the first byte of a buffer is a leading
 * marker, and TAG32PROCESS advances a persistent four-digit counter.
 */
namespace UserModule_LANRERIX
{
    using Crestron.Logos.SplusObjects;
    using Crestron.Logos.SplusLibrary;

    public partial class UserModuleClass_LANRERIX : SplusObject
    {
        /// <summary>
        /// Fills DBTABLE entries 1 to 47 so that entry i holds dB = i - 41 (-40 through +6) and
        /// LINEAR = round(2^23 * 10^(dB/20)). For example, entry 41 is 0 dB with LINEAR 8388608,
        /// and entry 21 is -20 dB with LINEAR round(838860.8) = 838861. Entry 0 is not written
        /// here.
        /// </summary>
        private void DBTABLEINIT(SplusExecutionContext __context__) 
            { 
            ushort DB_INDEX = 0; 
            __context__.SourceCodeLine = 398;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1) ;
            ushort __FN_FOREND_VAL__1 = (ushort) (47) ;
            int __FN_FORSTEP_VAL__1 = (int)  (1) ; 
            for ( DB_INDEX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (DB_INDEX  >= __FN_FORSTART_VAL__1) && (DB_INDEX  <= __FN_FOREND_VAL__1) ) : ( (DB_INDEX  <= __FN_FORSTART_VAL__1) && (DB_INDEX  >= __FN_FOREND_VAL__1) ) ; DB_INDEX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 400;
                // The subtraction is done in int arithmetic, so the low entries get negative dB
                // values instead of wrapping as ushort.
                _SplusNVRAM.DBTABLE[ DB_INDEX ] .DB = (int) ( DB_INDEX - 41 ) ; 
                __context__.SourceCodeLine = 401;
                // Dividing by 20.0 keeps the exponent fractional; integer division by 20 would
                // collapse most entries onto the same power of ten.
                _SplusNVRAM.DBTABLE[ DB_INDEX ] .LINEAR = (int) ( System.Math.Round( 8388608 * System.Math.Pow( 10 , _SplusNVRAM.DBTABLE[ DB_INDEX ] .DB / 20.0 ) ) ) ; 
                __context__.SourceCodeLine = 398;
                } 
            
            }
            
        /// <summary>
        /// Maps a linear value to the nearest whole dB. It scans adjacent table pairs (i, i+1) for
        /// i from 1 to 46 and stops at the first pair whose LINEAR values bracket the input. It
        /// returns 0 when no pair brackets it, which covers inputs below the -40 dB entry, above
        /// the +6 dB entry, and negative inputs, which the uint cast turns into huge values.
        /// Negative dB results come back as the uint bit pattern of the negative int.
        /// </summary>
        private uint LONGINTTODB(SplusExecutionContext __context__, int LONGINTVAL) 
            { 
            uint DB_VALUE = 0; 
            uint AUX_DB = 0; 
            uint AUX_DB2 = 0; 
            uint DB_VALUE_POSITIVE = 0; 
            ushort DB_INDEX = 0; 
            __context__.SourceCodeLine = 414;
            DB_VALUE = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 415;
            // All comparisons below are unsigned and assume LINEAR rises with the index, which
            // holds because it grows with dB.
            DB_VALUE_POSITIVE = (uint) ( LONGINTVAL ) ; 
            __context__.SourceCodeLine = 417;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1) ;
            ushort __FN_FOREND_VAL__1 = (ushort) (46) ;
            int __FN_FORSTEP_VAL__1 = (int)  (1) ; 
            for ( DB_INDEX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (DB_INDEX  >= __FN_FORSTART_VAL__1) && (DB_INDEX  <= __FN_FOREND_VAL__1) ) : ( (DB_INDEX  <= __FN_FORSTART_VAL__1) && (DB_INDEX  >= __FN_FOREND_VAL__1) ) ; DB_INDEX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 419;
                // This reads entry DB_INDEX + 1, so the loop ends at 46 to keep the upper
                // neighbour within the 47 filled entries.
                AUX_DB = (uint)( _SplusNVRAM.DBTABLE[ DB_INDEX + 1 ] .LINEAR ) ; 
                __context__.SourceCodeLine = 420;
                AUX_DB2 = (uint)( _SplusNVRAM.DBTABLE[ DB_INDEX ] .LINEAR ) ; 
                __context__.SourceCodeLine = 422;
                if ( Functions.TestForTrue ( Functions.BoolToInt(Functions.TestForTrue  ( Functions.TestForTrue( Functions.BoolToInt((AUX_DB >= DB_VALUE_POSITIVE)) ) && Functions.TestForTrue  ( Functions.BoolToInt((AUX_DB2 <= DB_VALUE_POSITIVE)) )  ) )) ) 
                    { 
                    __context__.SourceCodeLine = 424;
                    // Picks whichever neighbour is closer, and the upper entry wins on a tie.
                    // Example: 900000 lies between -20 dB (838861) and -19 dB (about 941217). The
                    // upper distance of about 41217 is not greater than 61139, so -19 is chosen.
                    // Neither subtraction can underflow because the bracket test passed.
                    if ( Functions.TestForTrue ( Functions.BoolToInt( (uint)( AUX_DB - DB_VALUE_POSITIVE ) > (uint)( DB_VALUE_POSITIVE - AUX_DB2 ))) ) 
                        { 
                        __context__.SourceCodeLine = 425;
                        DB_VALUE = (uint)( _SplusNVRAM.DBTABLE[ DB_INDEX ] .DB ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 427;
                        DB_VALUE = (uint)( _SplusNVRAM.DBTABLE[ DB_INDEX + 1 ] .DB ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 429;
                    break ; 
                    } 
                
                __context__.SourceCodeLine = 417;
                } 
            
            __context__.SourceCodeLine = 434;
            return (uint)( DB_VALUE ) ; 
            
            }
            
        /// <summary>
        /// Returns the LINEAR value of the table entry whose dB equals DBVAL exactly; for example,
        /// 0 gives 8388608. Any dB outside -40 to +6 matches no entry and returns 0, and only
        /// whole-dB steps can match.
        /// </summary>
        private uint DBTOLONGINT(SplusExecutionContext __context__, int DBVAL) 
            { 
            int LONGVAL = 0; 
            ushort DBINDEX = 0; 
            __context__.SourceCodeLine = 442;
            LONGVAL = (int) ( 0 ) ; 
            __context__.SourceCodeLine = 444;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1) ;
            ushort __FN_FOREND_VAL__1 = (ushort) (47) ;
            int __FN_FORSTEP_VAL__1 = (int)  (1) ; 
            for ( DBINDEX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (DBINDEX  >= __FN_FORSTART_VAL__1) && (DBINDEX  <= __FN_FOREND_VAL__1) ) : ( (DBINDEX  <= __FN_FORSTART_VAL__1) && (DBINDEX  >= __FN_FOREND_VAL__1) ) ; DBINDEX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 446;
                if ( Functions.TestForTrue ( Functions.BoolToInt( _SplusNVRAM.DBTABLE[ DBINDEX ] .DB == DBVAL)) ) 
                    { 
                    __context__.SourceCodeLine = 448;
                    LONGVAL = (int)( _SplusNVRAM.DBTABLE[ DBINDEX ] .LINEAR ) ; 
                    __context__.SourceCodeLine = 450;
                    break ; 
                    
                    } 
                
                __context__.SourceCodeLine = 444;
                } 
            
            __context__.SourceCodeLine = 459;
            return (uint)( LONGVAL ) ; 
            
            }
            
        /// <summary>
        /// Decodes an IEEE 754 single-precision bit pattern into its integer part and drops any
        /// fraction. A zero input skips decoding and returns 0. Example: 0x40A00000 (5.0) has sign
        /// 0, a biased exponent of 129 and a fraction field of 0x200000. Adding the hidden bit
        /// gives 0xA00000, and shifting right by 23 - 2 = 21 yields 5.
        /// </summary>
        private uint FLOATTOLONGINT(SplusExecutionContext __context__, uint FLOATVAL) 
            { 
            uint LONGVAL = 0; 
            uint SIGN = 0; 
            uint EXPONENT = 0; 
            uint MANTISSA = 0; 
            __context__.SourceCodeLine = 468;
            LONGVAL = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 469;
            SIGN = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 470;
            EXPONENT = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 471;
            MANTISSA = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 473;
            if ( Functions.TestForTrue ( Functions.BoolToInt( FLOATVAL != 0)) ) 
                { 
                __context__.SourceCodeLine = 475;
                SIGN = (uint)( FLOATVAL >> 31 & 1 ) ; 
                __context__.SourceCodeLine = 481;
                EXPONENT = (uint)( FLOATVAL >> 23 & 255 ) ; 
                __context__.SourceCodeLine = 482;
                // Removing the bias of 127 leaves the power of two. The right shift below yields
                // the integer part when that power is between 0 and 23.
                EXPONENT = (uint)( EXPONENT - 127 ) ; 
                __context__.SourceCodeLine = 487;
                MANTISSA = (uint)( FLOATVAL & 8388607 ) ; 
                __context__.SourceCodeLine = 493;
                // Restores the implicit leading 1 at bit 23 that normalised values leave out of
                // the stored fraction.
                MANTISSA = (uint)( MANTISSA | 8388608 ) ; 
                __context__.SourceCodeLine = 497;
                MANTISSA = MANTISSA >> (int)( 23 - EXPONENT ) ; 
                __context__.SourceCodeLine = 503;
                if ( Functions.TestForTrue ( Functions.BoolToInt((uint)( SIGN ) == (uint)(1))) ) 
                    {
                    __context__.SourceCodeLine = 504;
                    // A set sign bit replaces the magnitude with its two's complement negative, so
                    // the returned uint carries the bit pattern of a negative int.
                    MANTISSA = Functions.ToLongInteger( -( MANTISSA ) ) ; 
                    }
                
                
                LONGVAL = (uint)( MANTISSA ) ; 
                __context__.SourceCodeLine = 506;
                } 
            
            __context__.SourceCodeLine = 511;
            return (uint)( LONGVAL ) ; 
            
            }
            
        /// <summary>
        /// Builds the IEEE 754 single-precision bit pattern for a whole number, the counterpart of
        /// FLOATTOLONGINT. Zero returns 0 without entering the encoding path.
        /// </summary>
        private uint LONGINTTOFLOAT(SplusExecutionContext __context__, int VALUE) 
            { 
            uint FLOAT = 0; 
            uint SIGN = 0; 
            uint EXPONENT = 0; 
            uint MANTISSA = 0; 
            ushort EXPLOOP = 0; 
            uint TEMP1 = 0; 
            int TEMP = 0; 
            __context__.SourceCodeLine = 532;
            TEMP = (int) ( 0 ) ; 
            __context__.SourceCodeLine = 533;
            TEMP1 = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 534;
            FLOAT = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 535;
            EXPONENT = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 536;
            MANTISSA = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 537;
            SIGN = (uint) ( 0 ) ; 
            __context__.SourceCodeLine = 539;
            if ( Functions.TestForTrue ( Functions.BoolToInt( VALUE != 0)) ) 
                { 
                __context__.SourceCodeLine = 543;
                TEMP = (int)( VALUE ) ; 
                __context__.SourceCodeLine = 545;
                if ( Functions.TestForTrue ( Functions.BoolToInt( VALUE >= 0)) ) 
                    { 
                    __context__.SourceCodeLine = 546;
                    SIGN = (uint)( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 549;
                    SIGN = (uint)( 1 ) ; 
                    __context__.SourceCodeLine = 550;
                    // Negative inputs are stored as a sign bit plus a magnitude, so the magnitude
                    // is what gets normalised below.
                    TEMP = (int)( Functions.ToSignedLongInteger( -TEMP ) ) ; 
                    } 
                
                __context__.SourceCodeLine = 559;
                // Shifts the magnitude right until only its leading 1 remains, copying each
                // dropped bit into MANTISSA at its original position. EXPLOOP ends as the index of
                // the highest set bit. Example: 5 (binary 101) loops twice and leaves MANTISSA 1
                // and EXPLOOP 2. An input of 1 skips the loop with EXPLOOP 0 and encodes as
                // 0x3F800000.
                while ( Functions.TestForTrue ( Functions.BoolToInt( TEMP != 1)) ) 
                    { 
                    __context__.SourceCodeLine = 561;
                    EXPLOOP = (ushort)( EXPLOOP + 1 ) ; 
                    __context__.SourceCodeLine = 562;
                    TEMP1 = (uint)( (TEMP & 1) << (EXPLOOP - 1) ) ; 
                    __context__.SourceCodeLine = 563;
                    MANTISSA = (uint)( MANTISSA | TEMP1 ) ; 
                    __context__.SourceCodeLine = 564;
                    TEMP = (int)( TEMP >> 1 ) ; 
                    __context__.SourceCodeLine = 559;
                    } 
                
                __context__.SourceCodeLine = 568;
                // Moves the bits below the leading 1 to the top of the 23-bit fraction field; for
                // 5 this gives 1 << 21 = 0x200000. The leading 1 itself stays implicit.
                MANTISSA = (uint)( MANTISSA << (23 - EXPLOOP) ) ; 
                __context__.SourceCodeLine = 575;
                // The biased exponent for 5 is 2 + 127 = 129, so the assembled pattern is
                // 0x40A00000, which FLOATTOLONGINT decodes back to 5.
                EXPONENT = (uint)( EXPLOOP + 127 ) ; 
                __context__.SourceCodeLine = 582;
                // The sign goes to bit 31, the exponent to bits 23 to 30 and the fraction to bits
                // 0 to 22. OR-ing works because these fields do not overlap.
                FLOAT = (uint)( (SIGN & 1) << 31 ) ; 
                __context__.SourceCodeLine = 587;
                FLOAT = (uint)( FLOAT | (uint)( EXPONENT << 23 ) ) ; 
                __context__.SourceCodeLine = 591;
                FLOAT = (uint)( FLOAT | MANTISSA ) ; 
                } 
            
            __context__.SourceCodeLine = 600;
            return (uint)( FLOAT ) ; 
            
            }
            
        /// <summary>
        /// Packs a module number and a 16-bit memory-map offset into one 32-bit address. It
        /// combines the fixed bits 0x05000000, the module shifted up 20 bits and the offset in the
        /// low bits. The parts are joined with OR, so overlapping bits merge instead of carrying.
        /// Example: module 1 and offset 4096 give 0x05000000 | 0x00100000 | 0x00001000 =
        /// 0x05101000.
        /// </summary>
        private uint COMPUTEADDRESS(SplusExecutionContext __context__, ushort MODULEADDRESS, ushort MEMORYMAPADDRESS) 
            { 
            uint ADDRESS = 0; 
            __context__.SourceCodeLine = 610;
            ADDRESS = (uint) ( 83886080 | (uint) ( MODULEADDRESS << 20) | MEMORYMAPADDRESS ) ; 
            __context__.SourceCodeLine = 612;
            return (uint)( ADDRESS ) ; 
            
            }
            
        /// <summary>
        /// Uses the same packing as COMPUTEADDRESS but takes a 32-bit offset, so offsets wider than
        /// 16 bits, such as the 333824 passed by GETDSPSAFEADDRESS, keep their upper bits.
        /// </summary>
        private uint COMPUTEADDRESSLONG(SplusExecutionContext __context__, ushort MODULEADDRESS, uint MEMORYMAPADDRESS) 
            { 
            uint ADDRESS = 0; 
            __context__.SourceCodeLine = 620;
            ADDRESS = (uint) ( 83886080 | (uint) ( MODULEADDRESS << 20) | (uint) ( MEMORYMAPADDRESS ) ) ; 
            __context__.SourceCodeLine = 622;
            return (uint)( ADDRESS ) ; 
            
            }
            
        /// <summary>
        /// Maps preset slots 1 to 5 to page offsets 0x1000, 0x4000, 0x7000, 0xA000 and 0xD000;
        /// after the first, the slots are spaced 0x3000 apart. Any other index matches no branch
        /// and returns 0, which the address builders then pack as offset zero.
        /// </summary>
        private ushort GETPRESETADDRESS(SplusExecutionContext __context__, ushort PRESETINDEX) 
            { 
            
            const int PRESET_TEMP  = 1;
            const int PRESET_EX1  = 2;
            const int PRESET_EX2  = 3;
            const int PRESET_EX3  = 4;
            const int PRESET_EX4  = 5;
            ushort ADDRESS = 0; 
            __context__.SourceCodeLine = 630;
            int __SPLS_TMPVAR__SWTCH_1__ = ((int)PRESETINDEX);
            
            if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == PRESET_TEMP) ) ) 
                { 
                __context__.SourceCodeLine = 634;
                ADDRESS = (ushort) ( 4096 ) ;
                }
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == PRESET_EX1) ) ) 
                { 
                __context__.SourceCodeLine = 638;
                ADDRESS = (ushort) ( 16384 ) ;
                }
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == PRESET_EX2) ) ) 
                { 
                __context__.SourceCodeLine = 642;
                ADDRESS = (ushort) ( 28672 ) ;
                }
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == PRESET_EX3) ) ) 
                { 
                __context__.SourceCodeLine = 646;
                ADDRESS = (ushort) ( 40960 ) ;
                }
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == PRESET_EX4) ) ) 
                { 
                __context__.SourceCodeLine = 650;
                ADDRESS = (ushort) ( 53248 ) ;
                }
            
            
            __context__.SourceCodeLine = 658;
            return (ushort)( ADDRESS ) ; 
            
            }
            
        /// <summary>
        /// Computes module base plus preset page plus a fixed 9822 and returns it as four bytes,
        /// lowest first. Example: module 1, preset 1 gives 0x05101000 + 0x265E = 0x0510365E,
        /// returned as the bytes 5E 36 10 05.
        /// </summary>
        private CrestronString GETDEFINITIONTABLEADDRESS(SplusExecutionContext __context__, ushort MODULEID, ushort PRESETINDEX) 
            { 
            CrestronString ADDRESS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            uint ADDRESS_VALUE = 0;
            
            ushort ADDRESS_BYTE0 = 0;
            ushort ADDRESS_BYTE1 = 0;
            ushort ADDRESS_BYTE2 = 0;
            ushort ADDRESS_BYTE3 = 0;
            ushort OFFSET = 0;
            
            
            __context__.SourceCodeLine = 672;
            OFFSET = (ushort) ( GETPRESETADDRESS (  __context__ , (ushort)( PRESETINDEX ) ) ) ; 
            __context__.SourceCodeLine = 678;
            ADDRESS_VALUE = (uint) ( COMPUTEADDRESS (  __context__ , (ushort)( MODULEID ), (ushort)( OFFSET ) ) ) ; 
            __context__.SourceCodeLine = 684;
            ADDRESS_VALUE = (uint) ( ADDRESS_VALUE + 9822 ) ; 
            __context__.SourceCodeLine = 690;
            // The address is split least significant byte first; every address builder here and
            // SERIALIZE use this order.
            ADDRESS_BYTE0 = (ushort) ( ADDRESS_VALUE & 255 ) ; 
            __context__.SourceCodeLine = 691;
            ADDRESS_BYTE1 = (ushort) ( (ADDRESS_VALUE >> 8) & 255 ) ; 
            __context__.SourceCodeLine = 692;
            ADDRESS_BYTE2 = (ushort) ( (ADDRESS_VALUE >> 16) & 255 ) ; 
            __context__.SourceCodeLine = 693;
            ADDRESS_BYTE3 = (ushort) ( (ADDRESS_VALUE >> 24) & 255 ) ; 
            __context__.SourceCodeLine = 699;
            // Functions.Chr yields one character per byte value, so the result is exactly four
            // characters, within the string's capacity of 8.
            ADDRESS  .UpdateValue ( Functions.Chr (  (int) ( ADDRESS_BYTE0 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE1 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE2 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE3 ) )  ) ; 
            __context__.SourceCodeLine = 700;
            return ADDRESS ; 
            
            }
            
        /// <summary>
        /// Builds the address of one channel's parameter block. The base always uses preset slot
        /// 5's page (0xD000), whatever PRESETINDEX is. It then adds a fixed 5707 and four times a
        /// 16-bit start value stored in NVRAM for the chosen channel. PRESETINDEX only selects
        /// which stored start value is read, and Trace logs each intermediate value.
        /// </summary>
        private CrestronString GETDSPPARAMETERSAREAADDRESS(SplusExecutionContext __context__, ushort MODULEID, ushort PRESETINDEX, ushort CHANNEL) 
            { 
            
            const int CHANNEL1  = 1;
            const int CHANNEL2  = 2;
            const int CHANNEL3  = 3;
            const int CHANNEL4  = 4;
            const int CHANNEL5  = 5;
            const int CHANNEL6  = 6;
            const int CHANNEL7  = 7;
            const int CHANNEL8  = 8;
            CrestronString ADDRESS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            uint ADDRESS_VALUE = 0;
            uint OFFSET = 0;
            uint STARTADDRESS = 0;
            
            ushort ADDRESS_BYTE0 = 0;
            ushort ADDRESS_BYTE1 = 0;
            ushort ADDRESS_BYTE2 = 0;
            ushort ADDRESS_BYTE3 = 0;
            ushort TABLE_PAGE_INDEX = 0;
            
            
            __context__.SourceCodeLine = 711;
            Trace( "DEBUG_GET_DSP_PARAMETERS_AREA PresetIndex ={0:d}", (short)PRESETINDEX) ; 
            __context__.SourceCodeLine = 715;
            TABLE_PAGE_INDEX = (ushort) ( GETPRESETADDRESS (  __context__ , (ushort)( 5 ) ) ) ; 
            __context__.SourceCodeLine = 718;
            Trace( "DEBUG_GET_DSP_PARAMETERS_AREA GetDspParametersAreaAddress Temp1 ={0:x}", (uint)TABLE_PAGE_INDEX ) ; 
            __context__.SourceCodeLine = 721;
            ADDRESS_VALUE = (uint) ( COMPUTEADDRESS (  __context__ , (ushort)( MODULEID ), (ushort)( TABLE_PAGE_INDEX ) ) ) ; 
            __context__.SourceCodeLine = 724;
            Trace( "DEBUG_GET_DSP_PARAMETERS_AREA GetDspParametersAreaAddress PresetAuxAddress ={0:x}", (uint)ADDRESS_VALUE ) ; 
            __context__.SourceCodeLine = 727;
            // 5707 is added after packing, so it sums with the page offset in the low bits: 0xD000
            // + 0x164B = 0xE64B.
            ADDRESS_VALUE = (uint) ( ADDRESS_VALUE + 5707 ) ; 
            __context__.SourceCodeLine = 730;
            Trace( "DEBUG_GET_DSP_PARAMETERS_AREA GetDefinitionTableAddress Tempoffset ={0:x}", (uint)ADDRESS_VALUE ) ; 
            __context__.SourceCodeLine = 733;
            int __SPLS_TMPVAR__SWTCH_1__ = ((int)CHANNEL);
            
            // Channels 1 to 8 each read their own NVRAM array. Any other channel leaves
            // STARTADDRESS at 0, so the result is just base plus 5707.
            if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == CHANNEL1) ) ) 
                { 
                __context__.SourceCodeLine = 737;
                // The stored string holds the start value with its low byte at position 1 and its
                // high byte at position 2; for example, the bytes 0x10, 0x02 give 0x0210 = 528.
                STARTADDRESS = (uint) ( ( (uint)Byte( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__[ PRESETINDEX ] , (int)( 2 ) ) << 8) + Byte( _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__[ PRESETINDEX ] , (int)( 1 ) ) ) ; 
                } 
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == CHANNEL2) ) ) 
                { 
                __context__.SourceCodeLine = 741;
                STARTADDRESS = (uint) ( ( (uint)Byte( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__[ PRESETINDEX ] , (int)( 2 ) ) << 8) + Byte( _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__[ PRESETINDEX ] , (int)( 1 ) ) ) ; 
                } 
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == CHANNEL3) ) ) 
                { 
                __context__.SourceCodeLine = 745;
                STARTADDRESS = (uint) ( ( (uint)Byte( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__[ PRESETINDEX ] , (int)( 2 ) ) << 8) + Byte( _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__[ PRESETINDEX ] , (int)( 1 ) ) ) ; 
                } 
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == CHANNEL4) ) ) 
                { 
                __context__.SourceCodeLine = 749;
                STARTADDRESS = (uint) ( ( (uint)Byte( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__[ PRESETINDEX ] , (int)( 2 ) ) << 8) + Byte( _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__[ PRESETINDEX ] , (int)( 1 ) ) ) ; 
                } 
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == CHANNEL5) ) ) 
                { 
                __context__.SourceCodeLine = 753;
                STARTADDRESS = (uint) ( ( (uint)Byte( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__[ PRESETINDEX ] , (int)( 2 ) ) << 8) + Byte( _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__[ PRESETINDEX ] , (int)( 1 ) ) ) ; 
                } 
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == CHANNEL6) ) ) 
                { 
                __context__.SourceCodeLine = 757;
                STARTADDRESS = (uint) ( ( (uint)Byte( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__[ PRESETINDEX ] , (int)( 2 ) ) << 8) + Byte( _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__[ PRESETINDEX ] , (int)( 1 ) ) ) ; 
                } 
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == CHANNEL7) ) ) 
                { 
                __context__.SourceCodeLine = 761;
                STARTADDRESS = (uint) ( ( (uint)Byte( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__[ PRESETINDEX ] , (int)( 2 ) ) << 8) + Byte( _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__[ PRESETINDEX ] , (int)( 1 ) ) ) ; 
                } 
            
            else 
                if  ( Functions.TestForTrue  ( Functions.BoolToInt ( __SPLS_TMPVAR__SWTCH_1__ == CHANNEL8) ) ) 
                { 
                __context__.SourceCodeLine = 765;
                STARTADDRESS = (uint) ( ( (uint)Byte( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__[ PRESETINDEX ] , (int)( 2 ) ) << 8) + Byte( _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__[ PRESETINDEX ] , (int)( 1 ) ) ) ; 
                } 
            
            __context__.SourceCodeLine = 770;
            // The start value counts in 4-byte units, so 528 becomes a byte offset of 2112 added
            // to the base.
            OFFSET = (uint) ( STARTADDRESS * 4 ) ; 
            __context__.SourceCodeLine = 773;
            Trace( "DEBUG_GET_DSP_PARAMETERS_AREA GetDefinitionTableAddress StartAddressVolumeCh ={0:x}", (uint)STARTADDRESS ) ; 
            __context__.SourceCodeLine = 774;
            Trace( "DEBUG_GET_DSP_PARAMETERS_AREA GetDefinitionTableAddress ChannelOffset ={0:x}", (uint)OFFSET ) ; 
            __context__.SourceCodeLine = 777;
            ADDRESS_VALUE = (uint) ( ADDRESS_VALUE + OFFSET ) ; 
            __context__.SourceCodeLine = 781;
            Trace( "DEBUG_GET_DSP_PARAMETERS_AREA GetDefinitionTableAddress PresetAuxAddress ={0:x}", (uint)ADDRESS_VALUE ) ; 
            __context__.SourceCodeLine = 786;
            ADDRESS_BYTE0 = (ushort) ( ADDRESS_VALUE & 255 ) ; 
            __context__.SourceCodeLine = 787;
            ADDRESS_BYTE1 = (ushort) ( (ADDRESS_VALUE >> 8) & 255 ) ; 
            __context__.SourceCodeLine = 788;
            ADDRESS_BYTE2 = (ushort) ( (ADDRESS_VALUE >> 16) & 255 ) ; 
            __context__.SourceCodeLine = 789;
            ADDRESS_BYTE3 = (ushort) ( (ADDRESS_VALUE >> 24) & 255 ) ; 
            __context__.SourceCodeLine = 792;
            Trace( "DEBUG_GET_DSP_PARAMETERS_AREA Retval1 = {0:x} Retval2 = {1:x} Retval3 = {2:x} Retval4 = {3:x}", (ushort)ADDRESS_BYTE0, (ushort)ADDRESS_BYTE1, (ushort)ADDRESS_BYTE2, (ushort)ADDRESS_BYTE3) ; 
            __context__.SourceCodeLine = 795;
            ADDRESS  .UpdateValue ( Functions.Chr (  (int) ( ADDRESS_BYTE0 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE1 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE2 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE3 ) )  ) ; 
            __context__.SourceCodeLine = 796;
            return ADDRESS ; 
            
            }
            
        /// <summary>
        /// Returns the module's address at the fixed offset 333824 (0x51800) as four bytes, lowest
        /// first. Module 1 gives 0x05000000 | 0x00100000 | 0x00051800 = 0x05151800, sent as 00 18
        /// 15 05.
        /// </summary>
        private CrestronString GETDSPSAFEADDRESS(SplusExecutionContext __context__, ushort MODULEID) 
            { 
            CrestronString ADDRESS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            uint ADDRESS_VALUE = 0;
            
            ushort ADDRESS_BYTE0 = 0;
            ushort ADDRESS_BYTE1 = 0;
            ushort ADDRESS_BYTE2 = 0;
            ushort ADDRESS_BYTE3 = 0;
            
            
            __context__.SourceCodeLine = 806;
            ADDRESS_VALUE = (uint) ( COMPUTEADDRESSLONG (  __context__ , (ushort)( MODULEID ), (uint)( 333824 )  ) ) ; 
            __context__.SourceCodeLine = 808;
            ADDRESS_BYTE0 = (ushort) ( ADDRESS_VALUE & 255 ) ; 
            __context__.SourceCodeLine = 809;
            ADDRESS_BYTE1 = (ushort) ( (ADDRESS_VALUE >> 8) & 255 ) ; 
            __context__.SourceCodeLine = 810;
            ADDRESS_BYTE2 = (ushort) ( (ADDRESS_VALUE >> 16) & 255 ) ; 
            __context__.SourceCodeLine = 811;
            ADDRESS_BYTE3 = (ushort) ( (ADDRESS_VALUE >> 24) & 255 ) ; 
            __context__.SourceCodeLine = 817;
            ADDRESS  .UpdateValue ( Functions.Chr (  (int) ( ADDRESS_BYTE0 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE1 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE2 ) ) + Functions.Chr (  (int) ( ADDRESS_BYTE3 ) )  ) ; 
            __context__.SourceCodeLine = 818;
            return ADDRESS ; 
            
            }
            
        /// <summary>
        /// Splits a 32-bit value into a four-character string, least significant byte first,
        /// matching the address builders; for example, 0x40A00000 becomes 00 00 A0 40.
        /// </summary>
        private CrestronString SERIALIZE(SplusExecutionContext __context__, uint VALUE) 
            { 
            CrestronString VALUE_SERIALIZED  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 8, this );
            uint VAL = 0;
            ushort RETVAL0 = 0;
            ushort RETVAL1 = 0;
            ushort RETVAL2 = 0;
            ushort RETVAL3 = 0;
            
            
            __context__.SourceCodeLine = 828;
            VAL = (uint) ( VALUE ) ; 
            __context__.SourceCodeLine = 831;
            RETVAL0 = (ushort) ( VAL & 255 ) ; 
            __context__.SourceCodeLine = 832;
            RETVAL1 = (ushort) ( (VAL >> 8) & 255 ) ; 
            __context__.SourceCodeLine = 833;
            RETVAL2 = (ushort) ( (VAL >> 16) & 255 ) ; 
            __context__.SourceCodeLine = 834;
            RETVAL3 = (ushort) ( (VAL >> 24) & 255 ) ; 
            __context__.SourceCodeLine = 840;
            VALUE_SERIALIZED  .UpdateValue ( Functions.Chr (  (int) ( RETVAL0 ) ) + Functions.Chr (  (int) ( RETVAL1 ) ) + Functions.Chr (  (int) ( RETVAL2 ) ) + Functions.Chr (  (int) ( RETVAL3 ) )  ) ; 
            __context__.SourceCodeLine = 841;
            return VALUE_SERIALIZED ; 
            
            }
            
        /// <summary>
        /// Returns 1 for the byte values 2, 3, 27, 123 and 125 and 0 for any other value.
        /// GETESCAPED uses it to decide which bytes must not appear literally; 2 is also the
        /// leading byte it writes, and 27 is its escape prefix.
        /// </summary>
        private ushort ISRESERVED(SplusExecutionContext __context__, ushort S) 
            { 
            ushort RET = 0;
            
            
            __context__.SourceCodeLine = 849;
            RET = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 851;
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue  ( Functions.BoolToInt( S == 2 ) ) || Functions.TestForTrue  ( Functions.BoolToInt( S == 3 ) ) ) ) || Functions.TestForTrue  ( Functions.BoolToInt( S == 27 ) ) ) ) || Functions.TestForTrue  ( Functions.BoolToInt( S == 123 ) ) ) ) || Functions.TestForTrue  ( Functions.BoolToInt( S == 125 ) ) ) ) ) 
                { 
                __context__.SourceCodeLine = 852;
                RET = (ushort) ( 1 ) ; 
                } 
            
            __context__.SourceCodeLine = 856;
            return (ushort)( RET ) ; 
            
            }
            
        /// <summary>
        /// Rebuilds a buffer with a leading byte 2. From input position 2 onward, it replaces each
        /// reserved byte with 27 followed by that byte plus 64. The input's first byte is never
        /// copied, and a buffer shorter than two bytes yields the single byte 2. Example: 2, 0x41,
        /// 0x03 becomes 2, 0x41, 27, 0x43. Each reserved byte takes two of the 2048 output
        /// characters.
        /// </summary>
        private CrestronString GETESCAPED(SplusExecutionContext __context__, CrestronString BUFFER) 
            { 
            ushort INDEX = 0;
            ushort ESCAPINGINDEX = 0;
            CrestronString ESCAPED  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2048, this );
            
            
            
            __context__.SourceCodeLine = 866;
            ESCAPED  .UpdateValue ( Functions.Chr (  (int) ( 2 ) )  ) ; 
            __context__.SourceCodeLine = 868;
            // ESCAPINGINDEX is the next write position in ESCAPED and is kept apart from INDEX
            // because each escape makes the output grow one byte faster than the input.
            ESCAPINGINDEX = (ushort) ( 2 ) ; 
            __context__.SourceCodeLine = 870;
            ushort __FN_FORSTART_VAL__1 = (ushort) (2) ;
            ushort __FN_FOREND_VAL__1 = (ushort) (Functions.Length( BUFFER )) ;
            int __FN_FORSTEP_VAL__1 = (int)  (1) ; 
            for ( INDEX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (INDEX  >= __FN_FORSTART_VAL__1) && (INDEX  <= __FN_FOREND_VAL__1) ) : ( (INDEX  <= __FN_FORSTART_VAL__1) && (INDEX  >= __FN_FOREND_VAL__1) ) ; INDEX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 872;
                if ( Functions.TestForTrue  ( ISRESERVED( __context__ , (ushort)( Byte( BUFFER , (int)( INDEX ) ) ) ) ) ) 
                    { 
                    __context__.SourceCodeLine = 874;
                    SetString ( Functions.Chr (  (int) ( 27 ) ) , (int) ( ESCAPINGINDEX ) , ESCAPED ) ;
                    __context__.SourceCodeLine = 875;
                    ESCAPINGINDEX = (ushort) ( ESCAPINGINDEX + 1 ) ; 
                    __context__.SourceCodeLine = 876;
                    // Adding 64 moves the reserved values to 66, 67, 91, 187 and 189, none of
                    // which is reserved, so the second byte of an escape pair never needs escaping
                    // itself.
                    SetString ( Functions.Chr (  (int) ( Byte( BUFFER , (int)( INDEX ) ) + 64 ) ) , (int) ( ESCAPINGINDEX ) , ESCAPED ) ;
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 879;
                    SetString ( Functions.Chr (  (int) ( Byte( BUFFER , (int)( INDEX ) ) ) ) , (int) ( ESCAPINGINDEX ) , ESCAPED ) ;
                    } 
                
                __context__.SourceCodeLine = 882;
                ESCAPINGINDEX = (ushort) ( ESCAPINGINDEX + 1 ) ; 
                __context__.SourceCodeLine = 870;
                } 
            
            __context__.SourceCodeLine = 887;
            return ESCAPED ; 
            
            }
            
        /// <summary>
        /// Reverses GETESCAPED by walking every byte, including the first. For each 27 it drops the
        /// prefix and writes the following byte minus 64. Example: 2, 0x41, 27, 0x43 gives back 2,
        /// 0x41, 0x03. Unlike GETESCAPED, it copies the first byte unchanged.
        /// </summary>
        private CrestronString GETUNESCAPED(SplusExecutionContext __context__, CrestronString BUFFER) 
            { 
            ushort ESCAPINGINDEX = 0;
            ushort INDEX = 0;
            ushort BUFFLEN = 0;
            CrestronString ESCAPED  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 2048, this );
            
            
            
            __context__.SourceCodeLine = 897;
            ESCAPINGINDEX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 898;
            INDEX = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 899;
            BUFFLEN = (ushort) ( Functions.Length( BUFFER ) ) ; 
            __context__.SourceCodeLine = 900;
            while ( Functions.TestForTrue  ( Functions.BoolToInt( INDEX <= BUFFLEN ) ) ) 
                { 
                __context__.SourceCodeLine = 902;
                
                __context__.SourceCodeLine = 906;
                if ( Functions.TestForTrue  ( Functions.BoolToInt(Byte( BUFFER , (int)( INDEX ) ) == 27) ) ) 
                    { 
                    __context__.SourceCodeLine = 908;
                    // Advancing INDEX here consumes the prefix so the next byte is read as the
                    // escaped value; the increment at the end of the loop then steps past that
                    // value.
                    INDEX = (ushort) ( INDEX + 1 ) ; 
                    __context__.SourceCodeLine = 909;
                    SetString ( Functions.Chr (  (int) ( Byte( BUFFER , (int)( INDEX ) ) - 64 ) ) , (int) ( ESCAPINGINDEX ) , ESCAPED ) ;
                    __context__.SourceCodeLine = 910;
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 916;
                    SetString ( Functions.Chr (  (int) ( Byte( BUFFER , (int)( INDEX ) ) ) ) , (int) ( ESCAPINGINDEX ) , ESCAPED ) ;
                    } 
                
                __context__.SourceCodeLine = 917;
                
                __context__.SourceCodeLine = 921;
                INDEX = (ushort) ( INDEX + 1 ) ; 
                __context__.SourceCodeLine = 922;
                // The write position moves once per output byte, so after each escape pair it
                // falls one further behind INDEX.
                ESCAPINGINDEX = (ushort) ( ESCAPINGINDEX + 1 ) ; 
                __context__.SourceCodeLine = 900;
                } 
            
            __context__.SourceCodeLine = 927;
            return ESCAPED ; 
            
            }
            
        /// <summary>
        /// Advances the NVRAM counter TAG32 by one and writes it as a zero-padded four-digit string
        /// into TAG32__DOLLAR__. Once the counter is 9999 or above, the next call sets it to 1234
        /// instead, so the value stays at or below 9999 and the text stays four digits.
        /// </summary>
        private void TAG32PROCESS (  SplusExecutionContext __context__ ) 
            { 
            __context__.SourceCodeLine = 938;
            if ( Functions.TestForTrue  ( Functions.BoolToInt( _SplusNVRAM.TAG32 < 9999 ) ) ) 
                { 
                __context__.SourceCodeLine = 939;
                _SplusNVRAM.TAG32 = (ushort) ( _SplusNVRAM.TAG32 + 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 941;
                _SplusNVRAM.TAG32 = (ushort) ( 1234 ) ; 
                }
            
            __context__.SourceCodeLine = 944;
            
            {
                // The d4 format pads values below 1000 with leading zeros, so 7 becomes "0007".
                // The short cast keeps the value because the counter is at most 9999 at this
                // point.
                MakeString ( _SplusNVRAM.TAG32__DOLLAR__ , "{0:d4}", (short)_SplusNVRAM.TAG32) ; 
                } 
            
            __context__.SourceCodeLine = 946;
            
            }
            
        /// <summary>
        /// XORs the bytes from position 2 to the end, skipping the first byte as GETESCAPED does.
        /// Buffers of length 0 or 1 give 0, and because only byte values are combined, the result
        /// stays within 0 to 255. Example: 2, 0x41, 0x43 gives 0x41 XOR 0x43 = 0x02.
        /// </summary>
        private ushort COMPUTECHECKSUM (  SplusExecutionContext __context__, CrestronString BUFFER ) 
            { 
            ushort CHECKSUM = 0;
            ushort INDEX = 0;
            
            
            __context__.SourceCodeLine = 948;
            CHECKSUM = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 950;
            ushort __FN_FORSTART_VAL__1 = (ushort) (2) ;
            ushort __FN_FOREND_VAL__1 = (ushort) (Functions.Length( BUFFER )) ;
            int __FN_FORSTEP_VAL__1 = (int)  (1) ; 
            for ( INDEX  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (INDEX  >= __FN_FORSTART_VAL__1) && (INDEX  <= __FN_FOREND_VAL__1) ) : ( (INDEX  <= __FN_FORSTART_VAL__1) && (INDEX  >= __FN_FOREND_VAL__1) ) ; INDEX  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 951;
                CHECKSUM = (ushort) ( CHECKSUM ^ Byte( BUFFER , (int)( INDEX ) ) ) ; 
                __context__.SourceCodeLine = 950;
                } 
            
            __context__.SourceCodeLine = 953;
            return (ushort)( CHECKSUM ) ; 
            
            }
            
        
    }
}
