/*
 * Builds this module's signal interface and sets up its working storage before any event can run.
 * LogosSplusInitialize creates each digital, analog and string input and output, gives each a
 * number, and adds it to the base class's list for its kind. Array signals are laid out as runs of
 * consecutive numbers and are addressed from 1. It then allocates the fixed-size arrays and
 * strings held on _SplusNVRAM and builds the two wait delegates. Only after all of that does it
 * attach the input handlers and hand the storage to the base class.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_LANRERIX
{
    public partial class UserModuleClass_LANRERIX : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// Single digital inputs, numbered 0 through 4 in the order they are declared here. Each of
        /// the five gets its own push handler at the end of LogosSplusInitialize.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput SEND_DISCOVERY_STRING;
        Crestron.Logos.SplusObjects.DigitalInput REQ_FIRMWAREINFO;
        Crestron.Logos.SplusObjects.DigitalInput REQVOLSTATUS;
        Crestron.Logos.SplusObjects.DigitalInput REQBOARDSERIAL;
        Crestron.Logos.SplusObjects.DigitalInput POLLALARMCLOCK;
        /// <summary>
        /// Four-element input arrays indexed 1 to 4. Their numbers follow one after another:
        /// REQ_STATUS starts at 5, and each later array starts 4 higher.
        /// </summary>
        InOutArray<DigitalInput> REQ_STATUS;
        InOutArray<DigitalInput> REQPWRSTATUS;
        InOutArray<DigitalInput> REQMUTESTATUS;
        InOutArray<DigitalInput> PWRON;
        InOutArray<DigitalInput> PWROFF;
        InOutArray<DigitalInput> PWRTOGGLE;
        InOutArray<DigitalInput> LEDBLINK;
        /// <summary>
        /// These five arrays have eight elements each, so their start numbers step by 8. CHMUTEYES
        /// takes 33–40, and CHVOL_M ends the run at 72.
        /// </summary>
        InOutArray<DigitalInput> CHMUTEYES;
        InOutArray<DigitalInput> CHMUTENO;
        InOutArray<DigitalInput> CHMUTETOGGLE;
        InOutArray<DigitalInput> CHVOL_P;
        InOutArray<DigitalInput> CHVOL_M;
        /// <summary>
        /// The arrays are back to four elements and take numbers 73 through 96. All of them except
        /// PRESET1 start at a named constant declared below.
        /// </summary>
        InOutArray<DigitalInput> PRESET1;
        InOutArray<DigitalInput> PRESET2;
        InOutArray<DigitalInput> PRESET3;
        InOutArray<DigitalInput> PRESET4;
        InOutArray<DigitalInput> SAVEPRESET;
        InOutArray<DigitalInput> REQ_ALARM_STATUS;
        /// <summary>
        /// Single digital outputs, numbered 0 through 4. Output numbers are counted apart from
        /// input numbers.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput SYSTEMBUSY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput TXRXBUSY_FB;
        Crestron.Logos.SplusObjects.DigitalOutput _2CHANOUT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput _4CHANOUT_FB;
        Crestron.Logos.SplusObjects.DigitalOutput _8CHANOUT_FB;
        /// <summary>
        /// Digital output arrays: MUTESTATUS_FB and CHANNELDISABLED have eight elements and the
        /// rest have four. Together they cover 5 to 64 with no gaps.
        /// </summary>
        InOutArray<DigitalOutput> PWRSTATUS_FB;
        InOutArray<DigitalOutput> MUTESTATUS_FB;
        InOutArray<DigitalOutput> READY;
        InOutArray<DigitalOutput> VEXTSTATE;
        InOutArray<DigitalOutput> PROTVAUXM;
        InOutArray<DigitalOutput> PROTVAUXP;
        InOutArray<DigitalOutput> PROTIAVG1;
        InOutArray<DigitalOutput> PROTIAVG2;
        InOutArray<DigitalOutput> PRESET1_FB;
        InOutArray<DigitalOutput> PRESET2_FB;
        InOutArray<DigitalOutput> PRESET3_FB;
        InOutArray<DigitalOutput> PRESET4_FB;
        InOutArray<DigitalOutput> CHANNELDISABLED;
        /// <summary>
        /// The only analog input, number 0.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogInput BASEMODULEID;
        /// <summary>
        /// Single analog outputs numbered 5 to 8 instead of starting at 0; the note where they are
        /// created explains the offset.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput INTONEALARM;
        Crestron.Logos.SplusObjects.AnalogOutput OUTTONEALARM;
        Crestron.Logos.SplusObjects.AnalogOutput LOADALARM;
        Crestron.Logos.SplusObjects.AnalogOutput TRASFOPRESENT;
        /// <summary>
        /// Fourteen four-element analog output arrays take numbers 9 to 64, and the eight-element
        /// VOL_FB follows at 65–72.
        /// </summary>
        InOutArray<AnalogOutput> IMETER1;
        InOutArray<AnalogOutput> VMETER1;
        InOutArray<AnalogOutput> IMETER2;
        InOutArray<AnalogOutput> VMETER2;
        InOutArray<AnalogOutput> TEMPERATURE;
        InOutArray<AnalogOutput> IRMS1;
        InOutArray<AnalogOutput> IRMS2;
        InOutArray<AnalogOutput> IMPEDANCE1;
        InOutArray<AnalogOutput> IMPEDANCE2;
        InOutArray<AnalogOutput> VAUX1;
        InOutArray<AnalogOutput> VAUX2;
        InOutArray<AnalogOutput> PROTTEMPERATURE;
        InOutArray<AnalogOutput> PROTHW_CH1;
        InOutArray<AnalogOutput> PROTHW_CH2;
        InOutArray<AnalogOutput> VOL_FB;
        /// <summary>
        /// Single string outputs numbered 0 through 4. The eight-element VOLDB$ array takes numbers
        /// 73–80.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput CONNSTATUS__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput DISCOVERYSTRINGOUT__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput FIRMWAREINFO__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput BOARDSERIAL__DOLLAR__;
        Crestron.Logos.SplusObjects.StringOutput TX__DOLLAR__;
        InOutArray<StringOutput> VOLDB__DOLLAR__;
        /// <summary>
        /// Buffered string input with room for 2048 characters, the same capacity as the TOSEND$
        /// and RECEIVED$ strings allocated in LogosSplusInitialize.
        /// </summary>
        Crestron.Logos.SplusObjects.BufferInput RX__DOLLAR__;
        /// <summary>
        /// Unsigned 16-bit parameter, registered under DEVICEID__Parameter__.
        /// </summary>
        UShortParameter DEVICEID;
        
        /// <summary>
        /// Start numbers for the groups that are created with a named constant instead of a
        /// literal. Each value is 4 above the one before it, because every group here has four
        /// elements. For example, PRESET2 at 77 comes right after PRESET1's 73–76.
        /// </summary>
        const uint PRESET2__DigitalInput__ = 77;
        const uint PRESET3__DigitalInput__ = 81;
        const uint PRESET4__DigitalInput__ = 85;
        const uint SAVEPRESET__DigitalInput__ = 89;
        const uint REQ_ALARM_STATUS__DigitalInput__ = 93;
        /// <summary>
        /// 61 = 57 + 4, so PROTHW_CH2 starts directly after PROTHW_CH1's 57–60.
        /// </summary>
        const uint PROTHW_CH2__AnalogSerialOutput__ = 61;
        /// <summary>
        /// DEVICEID is created and added to m_ParameterList under this number.
        /// </summary>
        const uint DEVICEID__Parameter__ = 10;
        
        /// <summary>
        /// Holds all the working arrays and strings. It stays null until LogosSplusInitialize
        /// replaces it, so none of its members can be used before that.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Wait delegates built in LogosSplusInitialize from WAITRESPONSE_CallbackFn and
        /// WAITER_CallbackFn, before any input handler is attached.
        /// </summary>
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction WAITRESPONSE_Callback;
        private Crestron.Logos.SplusObjects.SplusObject.WaitFunction WAITER_Callback;
        
        /// <summary>
        /// The steps run in this order: host-name resolver, working storage, signals, wait
        /// delegates, input handlers, then the hand-off to NVRAM. Handlers are attached only after
        /// the signals and storage they can reach exist, so a registered handler never finds those
        /// fields still null.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The resolver from this SocketInfo is stored in a static member of
            // InitialParametersClass. That makes it visible outside this instance, and each later
            // instance that runs this line replaces it.
            Crestron.Logos.SplusObjects.SocketInfo __socketinfo__ = new Crestron.Logos.SplusObjects.SocketInfo( 1, this );
            Crestron.SimplSharp.InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            // The container is created first so every array and string below can be attached to
            // it. It is handed to the base class only at the very end.
            _SplusNVRAM = new SplusNVRAM(this);
            
            // Length 5 gives indexes 0 to 4, which matches the four-element signal arrays
            // addressed 1 to 4. Like any new C# array, every entry starts at zero.
            _SplusNVRAM.MUTEHW = new ushort[ 5 ];
            _SplusNVRAM.ACTIVEPRESET = new ushort[ 5 ];
            _SplusNVRAM.PARAMETERSINPUTEQUALIZER = new ushort[ 5 ];
            _SplusNVRAM.PARAMETERSOUTPUTEQUALIZER = new ushort[ 5 ];
            _SplusNVRAM.PARAMETERSINPUTGAIN = new ushort[ 5 ];
            _SplusNVRAM.PARAMETERSOUTPUTGAIN = new ushort[ 5 ];
            // Length 9 gives indexes 0 to 8, which matches the eight-element channel arrays
            // addressed 1 to 8. VOLVALCH and VOLVALCHDB are signed int, while the arrays beside
            // them are ushort or uint, so only those two can hold negative values.
            _SplusNVRAM.MUTESTATUS = new ushort[ 9 ];
            _SplusNVRAM.INPUTENABLED = new ushort[ 9 ];
            _SplusNVRAM.VOLADDRESSCH = new uint[ 9 ];
            _SplusNVRAM.VOLVALCHLONGINTREAD = new uint[ 9 ];
            _SplusNVRAM.VOLVALUECHFLOATREAD = new uint[ 9 ];
            _SplusNVRAM.USERAREAADDRESSCH = new uint[ 9 ];
            _SplusNVRAM.USERAREAADDRESSCHAUX = new uint[ 9 ];
            _SplusNVRAM.VOLVALCHLONGINTREADDB = new uint[ 9 ];
            _SplusNVRAM.VOLVALCH = new int[ 9 ];
            _SplusNVRAM.VOLVALCHDB = new int[ 9 ];
            // Fixed-capacity ASCII strings, where the second argument sets the size. TAG32$ gets
            // 4, TOSEND$ and RECEIVED$ get 2048 to match RX$, STARTADDRESS$ gets 8, SIZE$ gets 2,
            // DATATOWRITE$ gets 128 and NEWCRC16$ gets 4.
            _SplusNVRAM.TAG32__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );
            _SplusNVRAM.TOSEND__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2048, this );
            _SplusNVRAM.RECEIVED__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2048, this );
            _SplusNVRAM.STARTADDRESS__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 8, this );
            _SplusNVRAM.SIZE__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            _SplusNVRAM.DATATOWRITE__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 128, this );
            _SplusNVRAM.NEWCRC16__DOLLAR__ = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 4, this );
            // Eight parallel arrays, CH1 to CH8, each holding five 2-character strings. Each
            // element has to be built in the loop, because new CrestronString[5] by itself only
            // yields five null references.
            _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                _SplusNVRAM.STARTADDRESSVOLUMECH1__DOLLAR__ [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                _SplusNVRAM.STARTADDRESSVOLUMECH2__DOLLAR__ [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                _SplusNVRAM.STARTADDRESSVOLUMECH3__DOLLAR__ [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                _SplusNVRAM.STARTADDRESSVOLUMECH4__DOLLAR__ [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                _SplusNVRAM.STARTADDRESSVOLUMECH5__DOLLAR__ [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                _SplusNVRAM.STARTADDRESSVOLUMECH6__DOLLAR__ [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                _SplusNVRAM.STARTADDRESSVOLUMECH7__DOLLAR__ [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__  = new Crestron.Logos.SplusObjects.CrestronString[ 5 ];
            for( uint i = 0; i < 5; i++ )
            {
                _SplusNVRAM.STARTADDRESSVOLUMECH8__DOLLAR__ [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            // Four arrays of nine 2-character strings each, indexes 0 to 8, matching the
            // eight-channel layout. As above, each slot is created one by one so none stays null.
            _SplusNVRAM.PARAMETERSTFRB  = new Crestron.Logos.SplusObjects.CrestronString[ 9 ];
            for( uint i = 0; i < 9; i++ )
            {
                _SplusNVRAM.PARAMETERSTFRB [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.PARAMETERSPTDETECTVOUTRB  = new Crestron.Logos.SplusObjects.CrestronString[ 9 ];
            for( uint i = 0; i < 9; i++ )
            {
                _SplusNVRAM.PARAMETERSPTDETECTVOUTRB [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.PARAMETERSPTDETECTIOUTRB  = new Crestron.Logos.SplusObjects.CrestronString[ 9 ];
            for( uint i = 0; i < 9; i++ )
            {
                _SplusNVRAM.PARAMETERSPTDETECTIOUTRB [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            _SplusNVRAM.PARAMETERSPTDETECTVINRB  = new Crestron.Logos.SplusObjects.CrestronString[ 9 ];
            for( uint i = 0; i < 9; i++ )
            {
                _SplusNVRAM.PARAMETERSPTDETECTVINRB [i] = new Crestron.Logos.SplusObjects.CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 2, this );
            }
            
            // 48 DBTABLEITEM entries, each created with this module and false. Every slot is
            // filled explicitly for the same reason as the string arrays.
            _SplusNVRAM.DBTABLE  = new DBTABLEITEM[48];
            for( uint i = 0; i < 48; i++ )
            {
                _SplusNVRAM.DBTABLE [i] = new DBTABLEITEM(this, false);
                
            }
            
            // Each signal is constructed with a number and then added to its list under that same
            // number. If you change one of the two values, change the other to match.
            SEND_DISCOVERY_STRING = new Crestron.Logos.SplusObjects.DigitalInput( 0, this );
            m_DigitalInputList.Add( 0, SEND_DISCOVERY_STRING );
            REQ_FIRMWAREINFO = new Crestron.Logos.SplusObjects.DigitalInput( 1, this );
            m_DigitalInputList.Add( 1, REQ_FIRMWAREINFO );
            REQVOLSTATUS = new Crestron.Logos.SplusObjects.DigitalInput( 2, this );
            m_DigitalInputList.Add( 2, REQVOLSTATUS );
            REQBOARDSERIAL = new Crestron.Logos.SplusObjects.DigitalInput( 3, this );
            m_DigitalInputList.Add( 3, REQBOARDSERIAL );
            POLLALARMCLOCK = new Crestron.Logos.SplusObjects.DigitalInput( 4, this );
            m_DigitalInputList.Add( 4, POLLALARMCLOCK );
            // The loop counts from 0 but stores at i+1, so elements are addressed 1 to 4. Each
            // element gets its own number 5+i and, as the second argument, the group's first
            // number 5. At i = 3 the last element is number 8, which is why REQPWRSTATUS begins at
            // 9.
            REQ_STATUS = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                REQ_STATUS[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 5 + i, 5 , this );
                m_DigitalInputList.Add( 5 + i, REQ_STATUS[i+1] );
            }
            
            // The following four-element groups repeat this pattern, each starting at the next
            // free number: 9, 13, 17, 21, 25 and 29.
            REQPWRSTATUS = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                REQPWRSTATUS[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 9 + i, 9 , this );
                m_DigitalInputList.Add( 9 + i, REQPWRSTATUS[i+1] );
            }
            
            REQMUTESTATUS = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                REQMUTESTATUS[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 13 + i, 13 , this );
                m_DigitalInputList.Add( 13 + i, REQMUTESTATUS[i+1] );
            }
            
            PWRON = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PWRON[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 17 + i, 17 , this );
                m_DigitalInputList.Add( 17 + i, PWRON[i+1] );
            }
            
            PWROFF = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PWROFF[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 21 + i, 21 , this );
                m_DigitalInputList.Add( 21 + i, PWROFF[i+1] );
            }
            
            PWRTOGGLE = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PWRTOGGLE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 25 + i, 25 , this );
                m_DigitalInputList.Add( 25 + i, PWRTOGGLE[i+1] );
            }
            
            LEDBLINK = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                LEDBLINK[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 29 + i, 29 , this );
                m_DigitalInputList.Add( 29 + i, LEDBLINK[i+1] );
            }
            
            // From here the groups have eight elements, so the next start moves by 8. CHMUTENO
            // starts at 33 + 8 = 41, the next three start at 49, 57 and 65, and CHVOL_M ends at
            // 72.
            CHMUTEYES = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHMUTEYES[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 33 + i, 33 , this );
                m_DigitalInputList.Add( 33 + i, CHMUTEYES[i+1] );
            }
            
            CHMUTENO = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHMUTENO[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 41 + i, 41 , this );
                m_DigitalInputList.Add( 41 + i, CHMUTENO[i+1] );
            }
            
            CHMUTETOGGLE = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHMUTETOGGLE[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 49 + i, 49 , this );
                m_DigitalInputList.Add( 49 + i, CHMUTETOGGLE[i+1] );
            }
            
            CHVOL_P = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHVOL_P[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 57 + i, 57 , this );
                m_DigitalInputList.Add( 57 + i, CHVOL_P[i+1] );
            }
            
            CHVOL_M = new InOutArray<DigitalInput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHVOL_M[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 65 + i, 65 , this );
                m_DigitalInputList.Add( 65 + i, CHVOL_M[i+1] );
            }
            
            // Groups go back to four elements. PRESET1 starts at 73, the number after CHVOL_M's
            // last element.
            PRESET1 = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PRESET1[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( 73 + i, 73 , this );
                m_DigitalInputList.Add( 73 + i, PRESET1[i+1] );
            }
            
            // Same layout, but the start is a named constant: 77, 81, 85, 89 and 93 in turn. The
            // last digital input is 93 + 3 = 96.
            PRESET2 = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PRESET2[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PRESET2__DigitalInput__ + i, PRESET2__DigitalInput__, this );
                m_DigitalInputList.Add( PRESET2__DigitalInput__ + i, PRESET2[i+1] );
            }
            
            PRESET3 = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PRESET3[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PRESET3__DigitalInput__ + i, PRESET3__DigitalInput__, this );
                m_DigitalInputList.Add( PRESET3__DigitalInput__ + i, PRESET3[i+1] );
            }
            
            PRESET4 = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PRESET4[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( PRESET4__DigitalInput__ + i, PRESET4__DigitalInput__, this );
                m_DigitalInputList.Add( PRESET4__DigitalInput__ + i, PRESET4[i+1] );
            }
            
            SAVEPRESET = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SAVEPRESET[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SAVEPRESET__DigitalInput__ + i, SAVEPRESET__DigitalInput__, this );
                m_DigitalInputList.Add( SAVEPRESET__DigitalInput__ + i, SAVEPRESET[i+1] );
            }
            
            REQ_ALARM_STATUS = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                REQ_ALARM_STATUS[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( REQ_ALARM_STATUS__DigitalInput__ + i, REQ_ALARM_STATUS__DigitalInput__, this );
                m_DigitalInputList.Add( REQ_ALARM_STATUS__DigitalInput__ + i, REQ_ALARM_STATUS[i+1] );
            }
            
            // Unlike the input constructors, the digital output constructors take only the element
            // number and the module, with no group start.
            SYSTEMBUSY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 0, this );
            m_DigitalOutputList.Add( 0, SYSTEMBUSY_FB );
            TXRXBUSY_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 1, this );
            m_DigitalOutputList.Add( 1, TXRXBUSY_FB );
            _2CHANOUT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 2, this );
            m_DigitalOutputList.Add( 2, _2CHANOUT_FB );
            _4CHANOUT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 3, this );
            m_DigitalOutputList.Add( 3, _4CHANOUT_FB );
            _8CHANOUT_FB = new Crestron.Logos.SplusObjects.DigitalOutput( 4, this );
            m_DigitalOutputList.Add( 4, _8CHANOUT_FB );
            // PWRSTATUS_FB starts at 5, right after the five single outputs.
            PWRSTATUS_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PWRSTATUS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 5 + i, this );
                m_DigitalOutputList.Add( 5 + i, PWRSTATUS_FB[i+1] );
            }
            
            // MUTESTATUS_FB has eight elements, so READY begins at 9 + 8 = 17. The four-element
            // groups after it step by 4 until CHANNELDISABLED.
            MUTESTATUS_FB = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                MUTESTATUS_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 9 + i, this );
                m_DigitalOutputList.Add( 9 + i, MUTESTATUS_FB[i+1] );
            }
            
            READY = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                READY[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 17 + i, this );
                m_DigitalOutputList.Add( 17 + i, READY[i+1] );
            }
            
            VEXTSTATE = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                VEXTSTATE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 21 + i, this );
                m_DigitalOutputList.Add( 21 + i, VEXTSTATE[i+1] );
            }
            
            PROTVAUXM = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PROTVAUXM[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 25 + i, this );
                m_DigitalOutputList.Add( 25 + i, PROTVAUXM[i+1] );
            }
            
            PROTVAUXP = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PROTVAUXP[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 29 + i, this );
                m_DigitalOutputList.Add( 29 + i, PROTVAUXP[i+1] );
            }
            
            PROTIAVG1 = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PROTIAVG1[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 33 + i, this );
                m_DigitalOutputList.Add( 33 + i, PROTIAVG1[i+1] );
            }
            
            PROTIAVG2 = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PROTIAVG2[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 37 + i, this );
                m_DigitalOutputList.Add( 37 + i, PROTIAVG2[i+1] );
            }
            
            PRESET1_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PRESET1_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 41 + i, this );
                m_DigitalOutputList.Add( 41 + i, PRESET1_FB[i+1] );
            }
            
            PRESET2_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PRESET2_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 45 + i, this );
                m_DigitalOutputList.Add( 45 + i, PRESET2_FB[i+1] );
            }
            
            PRESET3_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PRESET3_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 49 + i, this );
                m_DigitalOutputList.Add( 49 + i, PRESET3_FB[i+1] );
            }
            
            PRESET4_FB = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PRESET4_FB[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 53 + i, this );
                m_DigitalOutputList.Add( 53 + i, PRESET4_FB[i+1] );
            }
            
            // This eight-element group takes 57–64, the last digital output numbers.
            CHANNELDISABLED = new InOutArray<DigitalOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                CHANNELDISABLED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( 57 + i, this );
                m_DigitalOutputList.Add( 57 + i, CHANNELDISABLED[i+1] );
            }
            
            // BASEMODULEID is the only analog input and has number 0. RX$ later takes string input
            // number 1, the number right after it.
            BASEMODULEID = new Crestron.Logos.SplusObjects.AnalogInput( 0, this );
            m_AnalogInputList.Add( 0, BASEMODULEID );
            
            // Analog outputs start at 5. The numbers fit a single sequence shared with string
            // outputs: the five single string outputs created below hold 0 to 4, and VOLDB$ picks
            // up at 73 right after VOL_FB ends at 72.
            INTONEALARM = new Crestron.Logos.SplusObjects.AnalogOutput( 5, this );
            m_AnalogOutputList.Add( 5, INTONEALARM );
            OUTTONEALARM = new Crestron.Logos.SplusObjects.AnalogOutput( 6, this );
            m_AnalogOutputList.Add( 6, OUTTONEALARM );
            LOADALARM = new Crestron.Logos.SplusObjects.AnalogOutput( 7, this );
            m_AnalogOutputList.Add( 7, LOADALARM );
            TRASFOPRESENT = new Crestron.Logos.SplusObjects.AnalogOutput( 8, this );
            m_AnalogOutputList.Add( 8, TRASFOPRESENT );
            // Each four-element group starts 4 above the one before it, from IMETER1 at 9 through
            // PROTHW_CH2 at 61 (9 + 13 × 4).
            IMETER1 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                IMETER1[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 9 + i, this );
                m_AnalogOutputList.Add( 9 + i, IMETER1[i+1] );
            }
            
            VMETER1 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                VMETER1[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 13 + i, this );
                m_AnalogOutputList.Add( 13 + i, VMETER1[i+1] );
            }
            
            IMETER2 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                IMETER2[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 17 + i, this );
                m_AnalogOutputList.Add( 17 + i, IMETER2[i+1] );
            }
            
            VMETER2 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                VMETER2[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 21 + i, this );
                m_AnalogOutputList.Add( 21 + i, VMETER2[i+1] );
            }
            
            TEMPERATURE = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                TEMPERATURE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 25 + i, this );
                m_AnalogOutputList.Add( 25 + i, TEMPERATURE[i+1] );
            }
            
            IRMS1 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                IRMS1[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 29 + i, this );
                m_AnalogOutputList.Add( 29 + i, IRMS1[i+1] );
            }
            
            IRMS2 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                IRMS2[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 33 + i, this );
                m_AnalogOutputList.Add( 33 + i, IRMS2[i+1] );
            }
            
            IMPEDANCE1 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                IMPEDANCE1[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 37 + i, this );
                m_AnalogOutputList.Add( 37 + i, IMPEDANCE1[i+1] );
            }
            
            IMPEDANCE2 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                IMPEDANCE2[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 41 + i, this );
                m_AnalogOutputList.Add( 41 + i, IMPEDANCE2[i+1] );
            }
            
            VAUX1 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                VAUX1[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 45 + i, this );
                m_AnalogOutputList.Add( 45 + i, VAUX1[i+1] );
            }
            
            VAUX2 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                VAUX2[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 49 + i, this );
                m_AnalogOutputList.Add( 49 + i, VAUX2[i+1] );
            }
            
            PROTTEMPERATURE = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PROTTEMPERATURE[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 53 + i, this );
                m_AnalogOutputList.Add( 53 + i, PROTTEMPERATURE[i+1] );
            }
            
            PROTHW_CH1 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PROTHW_CH1[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 57 + i, this );
                m_AnalogOutputList.Add( 57 + i, PROTHW_CH1[i+1] );
            }
            
            // The named start 61 equals 57 + 4, so this group follows PROTHW_CH1 with no gap and
            // no overlap.
            PROTHW_CH2 = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PROTHW_CH2[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( PROTHW_CH2__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( PROTHW_CH2__AnalogSerialOutput__ + i, PROTHW_CH2[i+1] );
            }
            
            // VOL_FB has eight elements at 65 to 72, the same width as the eight-element mute and
            // volume input arrays.
            VOL_FB = new InOutArray<AnalogOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                VOL_FB[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( 65 + i, this );
                m_AnalogOutputList.Add( 65 + i, VOL_FB[i+1] );
            }
            
            // The single string outputs take 0 to 4 in this order, matching the gap left before
            // the first analog output.
            CONNSTATUS__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( 0, this );
            m_StringOutputList.Add( 0, CONNSTATUS__DOLLAR__ );
            DISCOVERYSTRINGOUT__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( 1, this );
            m_StringOutputList.Add( 1, DISCOVERYSTRINGOUT__DOLLAR__ );
            FIRMWAREINFO__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( 2, this );
            m_StringOutputList.Add( 2, FIRMWAREINFO__DOLLAR__ );
            BOARDSERIAL__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( 3, this );
            m_StringOutputList.Add( 3, BOARDSERIAL__DOLLAR__ );
            TX__DOLLAR__ = new Crestron.Logos.SplusObjects.StringOutput( 4, this );
            m_StringOutputList.Add( 4, TX__DOLLAR__ );
            // VOLDB$ picks up the shared output sequence at 73, just above VOL_FB's 72, and its
            // eight elements end at 80.
            VOLDB__DOLLAR__ = new InOutArray<StringOutput>( 8, this );
            for( uint i = 0; i < 8; i++ )
            {
                VOLDB__DOLLAR__[i+1] = new Crestron.Logos.SplusObjects.StringOutput( 73 + i, this );
                m_StringOutputList.Add( 73 + i, VOLDB__DOLLAR__[i+1] );
            }
            
            // RX$ can buffer up to 2048 characters and is added to the string input list under
            // number 1. Its change handler is attached near the end of this method.
            RX__DOLLAR__ = new Crestron.Logos.SplusObjects.BufferInput( 1, 2048, this );
            m_StringInputList.Add( 1, RX__DOLLAR__ );
            
            // The constant 10 is used both when DEVICEID is created and when it is added, so the
            // two always agree.
            DEVICEID = new Crestron.Logos.SplusObjects.UShortParameter( DEVICEID__Parameter__, this );
            m_ParameterList.Add( DEVICEID__Parameter__, DEVICEID );
            
            
            // Both wait delegates are created before any input handler is attached below.
            WAITRESPONSE_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( WAITRESPONSE_CallbackFn );
            WAITER_Callback = new Crestron.Logos.SplusObjects.SplusObject.WaitFunction( WAITER_CallbackFn );
            
            // Every element of an array group is registered with the same handler method. That
            // means which method runs does not by itself show which element was pushed.
            SEND_DISCOVERY_STRING.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SEND_DISCOVERY_STRING_OnPush_0, false ) );
            REQ_FIRMWAREINFO.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REQ_FIRMWAREINFO_OnPush_1, false ) );
            for( uint i = 0; i < 4; i++ )
                REQ_STATUS[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REQ_STATUS_OnPush_2, false ) );
            REQBOARDSERIAL.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REQBOARDSERIAL_OnPush_3, false ) );
            REQVOLSTATUS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REQVOLSTATUS_OnPush_4, false ) );
            for( uint i = 0; i < 4; i++ )
                REQPWRSTATUS[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REQPWRSTATUS_OnPush_5, false ) );
            for( uint i = 0; i < 4; i++ )
                PWRON[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PWRON_OnPush_6, false ) );
            for( uint i = 0; i < 4; i++ )
                PWROFF[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PWROFF_OnPush_7, false ) );
            for( uint i = 0; i < 4; i++ )
                PWRTOGGLE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PWRTOGGLE_OnPush_8, false ) );
            for( uint i = 0; i < 4; i++ )
                REQMUTESTATUS[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REQMUTESTATUS_OnPush_9, false ) );
            for( uint i = 0; i < 4; i++ )
                LEDBLINK[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( LEDBLINK_OnPush_10, false ) );
            for( uint i = 0; i < 8; i++ )
                CHMUTEYES[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CHMUTEYES_OnPush_11, false ) );
            for( uint i = 0; i < 8; i++ )
                CHMUTENO[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CHMUTENO_OnPush_12, false ) );
            // CHMUTETOGGLE, CHVOL_P, CHVOL_M and POLLALARMCLOCK pass true as the wrapper's second
            // argument, while every other registration here passes false.
            for( uint i = 0; i < 8; i++ )
                CHMUTETOGGLE[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CHMUTETOGGLE_OnPush_13, true ) );
            for( uint i = 0; i < 8; i++ )
                CHVOL_P[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CHVOL_P_OnPush_14, true ) );
            for( uint i = 0; i < 8; i++ )
                CHVOL_M[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( CHVOL_M_OnPush_15, true ) );
            for( uint i = 0; i < 4; i++ )
                PRESET1[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PRESET1_OnPush_16, false ) );
            for( uint i = 0; i < 4; i++ )
                PRESET2[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PRESET2_OnPush_17, false ) );
            for( uint i = 0; i < 4; i++ )
                PRESET3[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PRESET3_OnPush_18, false ) );
            for( uint i = 0; i < 4; i++ )
                PRESET4[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( PRESET4_OnPush_19, false ) );
            for( uint i = 0; i < 4; i++ )
                SAVEPRESET[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SAVEPRESET_OnPush_20, false ) );
            for( uint i = 0; i < 4; i++ )
                REQ_ALARM_STATUS[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( REQ_ALARM_STATUS_OnPush_21, false ) );
            POLLALARMCLOCK.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( POLLALARMCLOCK_OnPush_22, true ) );
            // RX$ is hooked with OnSerialChange instead of a push event, so its handler runs when
            // the buffered text changes.
            RX__DOLLAR__.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( RX__DOLLAR___OnChange_23, false ) );
            
            
            // Called with true only after every member of _SplusNVRAM has been allocated.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            // Hands the fully built container to the base class's NVRAM member as the final step,
            // after every array and string on it exists.
            NVRAM = _SplusNVRAM;
            
        }
        
    }
}
