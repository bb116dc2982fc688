/*
 * Builds and sends a four-byte write of one channel's auxiliary volume, and tests a response for
 * an all-zero run of bytes near its end. GETUSERADDRESSAUX turns a module ID and channel into a
 * four-character address string. VOLUMEWRITEUSERAREAAUX puts that address, a size, a command type
 * and the converted volume into shared _SplusNVRAM fields, then calls SEND.
 * CHECKALARMSTATUSRESPONSE works on its own and returns 1 or 0.
 */
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Returns the address as four one-byte characters, lowest byte first.
        /// </summary>
        private CrestronString GETUSERADDRESSAUX ( SplusExecutionContext __context__, ushort MODULEID , ushort CH )
        {
            CrestronString RETSTRING;
            RETSTRING  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            
            uint VALUE = 0;
            
            uint OFFSET = 0;
            
            ushort BYTE1 = 0;
            
            ushort BYTE2 = 0;
            
            ushort BYTE3 = 0;
            
            ushort BYTE4 = 0;
            
            
            __context__.SourceCodeLine = 1375;
            // The offset is the address from GETPRESETADDRESS for preset 5, plus 10334, plus the
            // per-channel entry from USERAREAADDRESSCHAUX. COMPUTEADDRESSLONG then combines that
            // offset with the module ID.
            OFFSET = (uint)( GETPRESETADDRESS( __context__ , (ushort)( 5 ) ) + 10334 ) ; 
            __context__.SourceCodeLine = 1376;
            OFFSET = (uint)( OFFSET + _SplusNVRAM.USERAREAADDRESSCHAUX [ CH] ) ; 
            __context__.SourceCodeLine = 1378;
            VALUE = (uint)( COMPUTEADDRESSLONG( __context__ , (ushort)( MODULEID ) , (uint)( OFFSET ) ) ) ; 
            __context__.SourceCodeLine = 1380;
            // Splits the 32-bit value into bytes, least significant first. For example, 0x00012345
            // gives BYTE1=0x45, BYTE2=0x23, BYTE3=0x01 and BYTE4=0x00.
            BYTE1 = (ushort) ( VALUE & 255 ) ; 
            __context__.SourceCodeLine = 1381;
            BYTE2 = (ushort) ( (VALUE >> 8) & 255 ) ; 
            __context__.SourceCodeLine = 1382;
            BYTE3 = (ushort) ( (VALUE >> 16) & 255 ) ; 
            __context__.SourceCodeLine = 1383;
            BYTE4 = (ushort) ( (VALUE >> 24) & 255 ) ; 
            __context__.SourceCodeLine = 1385;
            __context__.SourceCodeLine = 1389;
            // The bytes are joined in BYTE1..BYTE4 order, so the string is little-endian. Each
            // byte is at most 255, so each one fits in a single ASCII character.
            RETSTRING  .UpdateValue ( Functions.Chr (  (int) ( BYTE1 ) )  +Functions.Chr (  (int) ( BYTE2 ) )  + Functions.Chr (  (int) ( BYTE3 ) )  + Functions.Chr (  (int) ( BYTE4 ) )  ) ; 
            __context__.SourceCodeLine = 1390;
            return ( RETSTRING ) ; 
            
        }
        
    /// <summary>
    /// Writes the channel's VOLVALCHDB value to the auxiliary user-area address. SEND is called
    /// only after all four shared command fields are set.
    /// </summary>
    private void VOLUMEWRITEUSERAREAAUX (  SplusExecutionContext __context__, ushort MODULE_ID , ushort CH ) 
        { 
        uint VALUE = 0; 
        
        
        __context__.SourceCodeLine = 1397;
        __context__.SourceCodeLine = 1402;
        _SplusNVRAM.COMMANDTYPE = (ushort) ( 87 ) ; 
        __context__.SourceCodeLine = 1405;
        _SplusNVRAM.STARTADDRESS__DOLLAR__  .UpdateValue ( GETUSERADDRESSAUX (  __context__ , (ushort)( MODULE_ID ), (ushort)( CH )) ) ; 
        __context__.SourceCodeLine = 1407;
        __context__.SourceCodeLine = 1413;
        // The size is the two bytes 4 and 0, which matches the four bytes that SERIALIZE is given.
        _SplusNVRAM.SIZE__DOLLAR__  .UpdateValue ( "\u0004\u0000"  ) ; 
        __context__.SourceCodeLine = 1415;
        __context__.SourceCodeLine = 1419;
        __context__.SourceCodeLine = 1423;
        // The stored volume is converted with LONGINTTOFLOAT, and the result is kept as a uint so
        // it can be serialized.
        VALUE = (uint)( LONGINTTOFLOAT( __context__ , (int)( _SplusNVRAM.VOLVALCHDB[ CH ] ) ) ) ; 
        __context__.SourceCodeLine = 1426;
        __context__.SourceCodeLine = 1430;
        __context__.SourceCodeLine = 1434;
        _SplusNVRAM.DATATOWRITE__DOLLAR__  .UpdateValue ( SERIALIZE (  __context__ , (uint)( VALUE ) ) ) ; 
        __context__.SourceCodeLine = 1435;
        SEND ( __context__ ) ; 
        __context__.SourceCodeLine = 1437;
        // Pauses for 20 Delay units after SEND, before returning.
        Functions.Delay (  (int) ( 20 ) ) ; 
        __context__.SourceCodeLine = 1439;
        
        }
        
    /// <summary>
    /// Returns 1 only when the response is longer than 4 bytes and three consecutive bytes,
    /// starting at position length minus 4, are all zero. It returns 0 in every other case.
    /// </summary>
    private ushort CHECKALARMSTATUSRESPONSE (  SplusExecutionContext __context__, CrestronString TOPARSE__DOLLAR__ ) 
        { 
        ushort TOTALBYTES = 0; 
        ushort RETURNEDBYTES = 0; 
        
        
        __context__.SourceCodeLine = 1449;
        RETURNEDBYTES = (ushort) ( Functions.Length( TOPARSE__DOLLAR__ ) ) ; 
        __context__.SourceCodeLine = 1451;
        // Responses of 4 bytes or fewer, including empty ones, skip the check and fall through to
        // the return of 0.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RETURNEDBYTES > 4))  ) ) 
            { 
            __context__.SourceCodeLine = 1453;
            TOTALBYTES = (ushort) ( (RETURNEDBYTES - 4) ) ; 
            __context__.SourceCodeLine = 1455;
            __context__.SourceCodeLine = 1460;
            // For a 10-byte response, TOTALBYTES is 6, so the bytes at positions 6, 7 and 8 are
            // tested. Position 9 and position 10 are not tested.
            if ( Functions.TestForTrue  ( ( Functions.TestForTrue( Functions.BoolToInt (  Functions.TestForTrue( Functions.BoolToInt (  Functions.TestForTrue( Functions.BoolToInt (Byte( TOPARSE__DOLLAR__ , (int)( TOTALBYTES ) ) == 0)) && Functions.TestForTrue( Functions.BoolToInt (Byte( TOPARSE__DOLLAR__ , (int)( (TOTALBYTES + 1) ) ) == 0)) )  ) && Functions.TestForTrue( Functions.BoolToInt (Byte( TOPARSE__DOLLAR__ , (int)( (TOTALBYTES + 2) ) ) == 0)) ) ) ) )  ) 
                {
                __context__.SourceCodeLine = 1461;
                return (ushort)( 1) ; 
                }
            
            else 
                { 
                __context__.SourceCodeLine = 1463;
                return (ushort)( 0) ; 
                } 
            
            } 
        
        __context__.SourceCodeLine = 1467;
        __context__.SourceCodeLine = 1471;
        return (ushort)( 0) ; 
        
        }
        
    }
}
