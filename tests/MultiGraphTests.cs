/*
 * Known-answer tests for the license helpers: fixed inputs must give fixed hash and registration
 * strings, an empty alphabet must throw DivideByZeroException, and drive C must give a lowercase
 * hex serial without a leading zero, while an empty drive name gives "0".
 */
using System;
using MultiGraph;
using Xunit;

namespace Tests
{
    public class MultiGraphTests
    {
        [Fact]
        public void RegCodeAndHashMatchKnownAnswers()
        {
            LicenseChecker lc = new LicenseChecker();
            Assert.Equal("g6rbGI0JT6lcq7fsChi1S99QjaA=", lc.createHashString64("434A1B2C3D"));
            Assert.Equal("XRSQDDG6DM3NM8P9XZFY", lc.GetRegCode("", " a1b2c3d ", "ABCDEFGHJKLMNPQRSTUVWXYZ23456789", 3695));
            // A digit-only alphabet must give a code of digits only, twenty long like the letter
            // code.
            Assert.Equal("40076810954086146971", lc.GetRegCode("x", "a1b2c3d", "0123456789", 1300));
            Assert.Throws<DivideByZeroException>(() => lc.GetRegCode("", "a1b2c3d", "", 3695));
        }

        [Fact]
        public void VolumeSerialIsHexOrZeroOnFailure()
        {
            Assert.Matches("^[1-9a-f][0-9a-f]*$", divFunctions.GetVolumeSerial("C"));
            Assert.Equal("0", divFunctions.GetVolumeSerial(""));
        }
    }
}
