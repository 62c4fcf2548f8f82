/*
 * Checks the registration key check and the KeyReader.Scramble helper, looking only at results.
 */
using System;
using System.IO;
using LanlaTor.KeyGenerator;
using LanlaTor.Utilities;
using Xunit;

namespace LanlaTor.NetworkTester.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void CheckRegKeyIsFalseWithoutAKeyAndWithBytesThatAreNoKey()
        {
            string keyFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetworkTester.key");
            // No key file exists yet in the program's folder, so the check returns false at the
            // File.Exists test.
            Assert.False(Utils.CheckRegKey());
            try
            {
                // These bytes are not a valid key. Either Deserialize throws and the catch returns
                // false, or the product does not match.
                File.WriteAllBytes(keyFile, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 });
                Assert.False(Utils.CheckRegKey());
            }
            finally
            {
                // The file is deleted even when the test fails, so other tests never see a key
                // file.
                File.Delete(keyFile);
            }
        }

        [Fact]
        public void ScrambleTwiceGivesBackItsInput()
        {
            byte[] input = new byte[25];
            for (int i = 0; i < input.Length; i++)
                input[i] = (byte)i;

            Assert.NotEqual(input, KeyReader.Scramble(input));
            // Applying Scramble twice is expected to give back the input exactly.
            Assert.Equal(input, KeyReader.Scramble(KeyReader.Scramble(input)));
        }
    }
}
