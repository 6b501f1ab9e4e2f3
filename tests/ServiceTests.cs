using System;
using fenmeza.ServiceReference1;
using Xunit;

namespace fenmeza.Tests
{
    [Collection("program")]
    public class ServiceTests
    {
        [Fact]
        public void UploadedFileIsFoundByCertificateContrast()
        {
            string name = Guid.NewGuid() + ".mp4";
            DataverificationSoapClient client = new DataverificationSoapClient();
            Assert.Equal("3", client.UploadFilenew(new byte[] { 1, 2, 3 }, name, 1));
            Assert.Equal("5", client.UploadFilenew(new byte[] { 4, 5 }, name, 2));
            JsonMessageOfString found = client.CertificateContrast(name);
            Assert.Equal(200, found.code);
            Assert.Equal(name, found.result);
            Assert.NotEqual(200, client.CertificateContrast("never-" + name).code);
            client.HelloWorld(name);
            client.Close();
        }
    }
}
