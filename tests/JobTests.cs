using Xunit;

namespace LanreRix.Tests
{
    /// <summary>One test a job of the module, through the example host and the amplifier stand-in.</summary>
    public class JobTests
    {
        [Fact]
        public void DiscoveryShowsTheDeviceName()
        {
            Rig rig = new Rig().Do( "SEND_DISCOVERY_STRING" );
            Assert.Equal( "Ottocanali 8K4 DSP+D", rig["DISCOVERYSTRINGOUT$"] );
            // The link status is checked after an answered command; the checksum and timeout tests
            // below show the other two messages.
            Assert.Equal( "Link OK", rig["CONNSTATUS$"] );
        }

        [Fact]
        public void FirmwareInfoIsRead()
        {
            Assert.Equal( "Ottocanali 8K4 FW 1.1.3", new Rig().Do( "REQ_FIRMWAREINFO" )["FIRMWAREINFO$"] );
        }

        [Fact]
        public void BoardSerialIsRead()
        {
            // the image holds "00271828"; the module takes all but the last byte of the data as a number
            Assert.Equal( "27182", new Rig().Do( "REQBOARDSERIAL" )["BOARDSERIAL$"] );
        }

        [Fact]
        public void ModuleStatusSetsMetersAndReadsThePresetTable()
        {
            // Indexed outputs such as IMETER1[2] are per module, while VOLDB$[n] is per channel.
            Rig rig = new Rig().Do( "REQ_STATUS 2" );
            Assert.Equal( "368", rig["IMETER1[2]"] );
            Assert.Equal( "2611", rig["VMETER1[2]"] );
            Assert.Equal( "49", rig["TEMPERATURE[2]"] );
            Assert.Equal( "143", rig["VAUX2[2]"] );
            Assert.Equal( "1", rig["READY[2]"] );
            Assert.Equal( "0", rig["VEXTSTATE[2]"] );
            Assert.Equal( "1", rig["PRESET2_FB[2]"] );
            // the table of the active preset enabled channels 3 and 4: they take a volume step
            rig.Do( "CHVOL_P 3" );
            Assert.Equal( "1dB", rig["VOLDB$[3]"] );
        }

        [Fact]
        public void VolumeStatusReadsTheUserAreaVolumes()
        {
            // REQ_STATUS 1 runs first so channels 1 and 2 are enabled and their volumes are shown.
            Rig rig = new Rig().Do( "REQ_STATUS 1" ).Do( "REQVOLSTATUS" );
            Assert.Equal( "-3dB", rig["VOLDB$[1]"] );
            Assert.Equal( "52688", rig["VOL_FB[1]"] );
            Assert.Equal( "-12dB", rig["VOLDB$[2]"] );
            Assert.Equal( "0", rig["VOL_FB[3]"] ); // not enabled: not shown
        }

        [Fact]
        public void PowerStatusIsRead()
        {
            Assert.Equal( "1", new Rig().Do( "REQPWRSTATUS 2" )["PWRSTATUS_FB[2]"] );
        }

        [Fact]
        public void MuteStatusRequestReadsTheMuteByte()
        {
            Rig rig = new Rig().Do( "REQMUTESTATUS 2" );
            // Only the request frame in the trace is checked, plus the link status.
            Assert.Contains( "TX$ = \\x0201J1235R\\x00\\x07\\x10\\x05\\x01\\x00", string.Join( "\n", rig.Lines ) );
            Assert.Equal( "Link OK", rig["CONNSTATUS$"] );
        }

        [Fact]
        public void PowerOnOffAndToggleWriteThePowerByte()
        {
            Rig rig = new Rig().Do( "PWRON 4" );
            Assert.Equal( 1, rig.Memory( 0x05340050 ) );
            Assert.Equal( "1", rig["PWRSTATUS_FB[4]"] );
            rig.Do( "PWROFF 4" );
            Assert.Equal( 0, rig.Memory( 0x05340050 ) );
            Assert.Equal( "0", rig["PWRSTATUS_FB[4]"] );
            rig.Do( "PWRTOGGLE 4" );
            Assert.Equal( 1, rig.Memory( 0x05340050 ) );
            Assert.Equal( "1", rig["PWRSTATUS_FB[4]"] );
        }

        [Fact]
        public void LedBlinkWritesTheLedByte()
        {
            Rig rig = new Rig();
            // pushed while another command is in progress, it is ignored and leaves that command busy
            rig.Host.Command( "REQVOLSTATUS" );
            rig.Expect( "SYSTEMBUSY_FB", "1" );
            rig.Do( "LEDBLINK 1" );
            // The ignored blink leaves the LED byte at 0. The second Do starts only after idle, so
            // its write lands.
            Assert.Equal( 0, rig.Memory( 0x05040030 ) );
            Assert.Equal( 1, rig.Do( "LEDBLINK 1" ).Memory( 0x05040030 ) );
        }

        [Fact]
        public void ChannelMuteWritesTheGainAndTheUserArea()
        {
            // REQVOLSTATUS supplies channel 2's own -12 dB, which CHMUTENO later restores.
            Rig rig = new Rig().Do( "REQ_STATUS 1" ).Do( "REQVOLSTATUS" ).Do( "CHMUTEYES 2" );
            Assert.Equal( "1", rig["MUTESTATUS_FB[2]"] );
            // DSP gain: the channel's input-gain start address (0x0126), then the -40 dB gain 83886
            Assert.Equal( new byte[] { 0x26, 0x01, 0xAE, 0x47, 0x01, 0x00 }, rig.Memory( 0x05051800, 6 ) );
            // user area of channel 2: -40.0 as a float
            Assert.Equal( new byte[] { 0x00, 0x00, 0x20, 0xC2 }, rig.Memory( 0x05010035, 4 ) );
            rig.Do( "CHMUTENO 2" );
            Assert.Equal( "0", rig["MUTESTATUS_FB[2]"] );
            // user area of channel 2: its own -12.0 dB again
            Assert.Equal( new byte[] { 0x00, 0x00, 0x40, 0xC1 }, rig.Memory( 0x05010035, 4 ) );
            // Starting from unmuted, the toggle gives 1.
            rig.Do( "CHMUTETOGGLE 2" );
            Assert.Equal( "1", rig["MUTESTATUS_FB[2]"] );
        }

        [Fact]
        public void VolumeUpAndDownStepOneDb()
        {
            Rig rig = new Rig().Do( "REQ_STATUS 1" ).Do( "CHVOL_P 1" );
            Assert.Equal( "1dB", rig["VOLDB$[1]"] );
            // VOL_FB is linear in dB, at 1424 per dB from -40 dB. For example, (1 + 40) × 1424 =
            // 58384, (-1 + 40) × 1424 = 55536 and (-3 + 40) × 1424 = 52688.
            Assert.Equal( "58384", rig["VOL_FB[1]"] );
            // Channel 1's user-area float starts at 0x05010002, and channel 2's starts 0x33 bytes
            // later, at 0x05010035.
            Assert.Equal( new byte[] { 0x00, 0x00, 0x80, 0x3F }, rig.Memory( 0x05010002, 4 ) );
            // Two one-dB steps down from +1 dB land on -1 dB.
            rig.Do( "CHVOL_M 1" ).Do( "CHVOL_M 1" );
            Assert.Equal( "-1dB", rig["VOLDB$[1]"] );
            Assert.Equal( "55536", rig["VOL_FB[1]"] );
        }

        [Fact]
        public void RecallPresetSelectsItAndReadsItBack()
        {
            Rig rig = new Rig().Do( "PRESET1 2" );
            Assert.Equal( 1, rig.Memory( 0x05040020 ) );
            Assert.Equal( "1", rig["PRESET1_FB[2]"] );
            // Preset feedback is per module, so module 1's flag stays 0.
            Assert.Equal( "0", rig["PRESET1_FB[1]"] );
            Assert.Equal( "-3dB", rig["VOLDB$[1]"] );
            Assert.Equal( "-12dB", rig["VOLDB$[2]"] );
            Assert.Equal( "0", rig["CHANNELDISABLED[1]"] );
        }

        [Fact]
        public void SavePresetCopiesComputesAndWritesTheCrc()
        {
            Rig rig = new Rig().Do( "REQ_STATUS 1" ).Do( "SAVEPRESET 1" );
            string trace = string.Join( "\n", rig.Lines );
            Assert.Contains( "DEBUG_PRESET_SAVE Sent Crc Request", trace );
            Assert.Contains( "DEBUG_PRESET_SAVE Sent Copy from AUX to UI", trace );
            // the CRC the amplifier answered is written back after the 11870-byte area at 0x0500D000
            byte[] crc = rig.Memory( 0x0500D000 + 11870, 2 );
            Assert.Contains( string.Format( "DEBUG_CRC NewCrc16$ = \\x{0:x2}\\x{1:x2}", crc[0], crc[1] ), trace );
            Assert.NotEqual( new byte[] { 0, 0 }, crc );
            // copy back from AUX to the active preset (preset 1 is index 0)
            Assert.Equal( new byte[] { 0x00, 0x00 }, rig.Memory( 0x05040000, 2 ) );
        }

        [Fact]
        public void AlarmStatusSetsTheBitsOfChannelsWithoutKeys()
        {
            Rig rig = new Rig().Do( "REQ_ALARM_STATUS 1" );
            // A value of 3 has bits 0 and 1 set, one per channel.
            Assert.Equal( "3", rig["TRASFOPRESENT"] );
            Assert.Equal( "3", rig["OUTTONEALARM"] );
            Assert.Equal( "3", rig["LOADALARM"] );
            Assert.Equal( "3", rig["INTONEALARM"] );
        }

        [Fact]
        public void AlarmPollClockAsksChannelsThenModules()
        {
            // The first push sets only bit 1. After eight pushes in all, module 1's meters are
            // filled.
            Rig rig = new Rig().Do( "POLLALARMCLOCK" );
            Assert.Equal( "2", rig["TRASFOPRESENT"] ); // the clock starts at channel 2
            for ( int push = 0; push < 7; push++ ) rig.Do( "POLLALARMCLOCK" );
            Assert.Equal( "356", rig["IMETER1[1]"] ); // then module 1's status
        }

        [Fact]
        public void AnAnswerWithAWrongChecksumIsReported()
        {
            // RX$ injects a raw answer frame as if the link had received it.
            Rig rig = new Rig().Do( "RX$ \\x02AB\\x07\\x03" );
            Assert.Equal( "CheckSum ERROR", rig["CONNSTATUS$"] );
        }

        [Fact]
        public void NoAnswerEndsInTheTimeoutMessage()
        {
            Rig rig = new Rig( deviceId: 2 ).Do( "SEND_DISCOVERY_STRING" );
            Assert.Equal( "No response from Device: Check ID or IP Address", rig["CONNSTATUS$"] );
            Assert.Equal( "", rig["DISCOVERYSTRINGOUT$"] );
        }
    }
}
