/*
 * Checks GetBetween's handling of a missing start or end, and an RSA round trip through
 * DecryptRSA.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Obsalin.Extensions;
using Xunit;

namespace Obsalin.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void GetBetweenTakesTheTextAfterTheFirstStartUpToTheNextEnd()
        {
            Assert.Equal("b", "a[b]c[d]".GetBetween("[", "]"));
            // Here the only end comes before the first start, and no end follows that start, so
            // the result is empty.
            Assert.Equal("", "a]b[c".GetBetween("[", "]"));
            Assert.Equal("", "abc".GetBetween("[", "]"));
        }

        [Fact]
        public void DecryptRSAReadsWhatThePublicKeyEncrypted()
        {
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                // Encrypting with fOAEP false uses the same padding DecryptRSA decrypts with, and
                // the non-ASCII letter checks the UTF-8 decoding.
                string text = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("pässword"), false));
                Assert.Equal("pässword", text.DecryptRSA(rsa.ToXmlString(true)));
            }
        }
    }
}
