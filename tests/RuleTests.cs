using Xunit;

namespace LanreRix.Tests
{
    /// <summary>The rules the jobs rest on: the frame, the dB table and float conversions, disabled channels.</summary>
    public class RuleTests
    {
        [Fact]
        public void FramesCarryIdTagAddressSizeXorChecksumAndEscapes()
        {
            Rig rig = new Rig().Do( "SEND_DISCOVERY_STRING" ).Do( "REQ_STATUS 1" ).Do( "REQ_STATUS 3" );
            // Size goes low byte first: '2' then \x00 is 0x0032 = 50. The XOR of the bytes between
            // STX and the checksum comes to 0x2B, sent as '+'.
            string lines = string.Join( "\n", rig.Lines );
            // STX, id 01, J, tag, R, address 0x05000000, size 50, XOR of all after STX, ETX
            Assert.Contains( "TX$ = \\x0201J1235R\\x00\\x00\\x00\\x052\\x00+\\x03", lines );
            // the preset table read: size 0x0200 holds a 0x02, sent as ESC then 0x42
            Assert.Contains( "TX$ = \\x0201J1237R^6\\x00\\x05\\x00\\x1BBq\\x03", lines );
            // module 3's temperature is 0x1B, escaped by the amplifier and read back whole
            Assert.Equal( "27", rig["TEMPERATURE[3]"] );
        }

        [Fact]
        public void VolumeRampsStopAtPlusSixAndMinusForty()
        {
            Rig rig = new Rig().Do( "REQ_STATUS 1" );
            // A held ramp would keep Do waiting, so it starts with Command, is watched with
            // Expect, and is released with Do.
            rig.Host.Command( "CHVOL_P 1 1" );
            rig.Expect( "VOLDB$[1]", "6dB" );
            rig.Do( "CHVOL_P 1 0" );
            // The ramp holds at +6 dB after release; 46 × 1424 = 65504 is the top of VOL_FB.
            Assert.Equal( "6dB", rig["VOLDB$[1]"] );
            Assert.Equal( "65504", rig["VOL_FB[1]"] );
            // Gain words are 10^(dB/20) × 2^23, low byte first after the start address: 1.99526 ×
            // 8388608 = 16737473 (0xFF64C1) for +6 dB, 0.01 × 8388608 = 83886 (0x0147AE) for −40
            // dB.
            Assert.Equal( new byte[] { 0x24, 0x01, 0xC1, 0x64, 0xFF, 0x00 }, rig.Memory( 0x05051800, 6 ) );
            Assert.Equal( new byte[] { 0x00, 0x00, 0xC0, 0x40 }, rig.Memory( 0x05010002, 4 ) );

            rig.Host.Command( "CHVOL_M 1 1" );
            rig.Expect( "VOLDB$[1]", "-40dB" );
            rig.Do( "CHVOL_M 1 0" );
            Assert.Equal( "-40dB", rig["VOLDB$[1]"] );
            Assert.Equal( "0", rig["VOL_FB[1]"] );
            // Reaching −40 dB also sets mute.
            Assert.Equal( "1", rig["MUTESTATUS_FB[1]"] );
            Assert.Equal( new byte[] { 0x24, 0x01, 0xAE, 0x47, 0x01, 0x00 }, rig.Memory( 0x05051800, 6 ) );
            Assert.Equal( new byte[] { 0x00, 0x00, 0x20, 0xC2 }, rig.Memory( 0x05010002, 4 ) );
        }

        [Fact]
        public void ZeroAndPositiveVolumesReadBackAsTheirDb()
        {
            Rig rig = new Rig().Do( "REQ_STATUS 2" ).Do( "REQ_STATUS 4" ).Do( "REQVOLSTATUS" );
            Assert.Equal( "0dB", rig["VOLDB$[3]"] );
            Assert.Equal( "-6dB", rig["VOLDB$[4]"] );
            Assert.Equal( "2dB", rig["VOLDB$[7]"] );
        }

        [Fact]
        public void ADisabledChannelAnswersNotPresentAndSendsNothing()
        {
            Rig rig = new Rig().Do( "REQ_STATUS 4" ); // module 4's preset table has no channel 8
            int sent = rig.Lines.FindAll( line => line.StartsWith( "TX$" ) ).Count;
            rig.Do( "CHMUTEYES 8" );
            Assert.Equal( "Not Present", rig["VOLDB$[8]"] );
            // No frame went out for the disabled channel.
            Assert.Equal( sent, rig.Lines.FindAll( line => line.StartsWith( "TX$" ) ).Count );
            // Channel 7 of the same module still takes the command.
            rig.Do( "CHMUTEYES 7" );
            Assert.Equal( "1", rig["MUTESTATUS_FB[7]"] );
        }
    }
}
