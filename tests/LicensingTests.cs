using System;
using System.IO;
using System.Xml.Serialization;
using SymeVia.Licensing;
using Xunit;

namespace SymeVia.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void DistributorFileGivesEntriesInFileOrder()
        {
            var xml = "<configuration><appSettings><add key=\"b\" value=\"2\"/><add key=\"a\" value=\"1\"/></appSettings></configuration>";
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));
            Assert.Equal(new[] { "b=2", "a=1" }, config.AppSettings.Adds.ConvertAll(a => a.Key + "=" + a.Value));
        }

        [Fact]
        public void FeatureNeverStartsAndCheckErrorIsHandled()
        {
            bool checkRan = false, started = false;
            LicencingValidation.StartIfValid(() => started = true, () => checkRan = true);
            Assert.True(checkRan);
            Assert.False(started);

            var error = new StringWriter();
            var old = Console.Error;
            Console.SetError(error);
            try
            {
                LicencingValidation.StartIfValid(() => started = true, () => throw new InvalidOperationException("server down"));
            }
            finally
            {
                Console.SetError(old);
            }
            Assert.False(started);
            Assert.Contains("server down", error.ToString());
        }
    }
}
