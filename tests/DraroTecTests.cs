/*
 * Checks three DraroTec helpers by their results: the version mapper, NetworkHelper's localhost
 * and address checks, and the XML form of WorkerAccountSettings. The network tests read the
 * machine's real interfaces, so they expect loopback to hold 127.0.0.1.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Xml.Linq;
using System.Xml.Serialization;
using CytaTro.Server.DraroTec;
using CytaTro.Server.DraroTec.Helper;
using CytaTro.Server.DraroTec.Helpers;
using Xunit;

public class DraroTecTests
{
    /// <summary>
    /// A listed version gives its number, an unlisted one comes back as given, and null and empty
    /// both give the empty string.
    /// </summary>
    [Theory]
    [InlineData("3.13.0.2", "83")]
    [InlineData("2.0.0.1", "2.0.0.1")]
    [InlineData(null, "")]
    [InlineData("", "")]
    public void MapGivesTheNumberOfAListedVersionAndElseTheVersion(string version, string expected)
    {
        Assert.Equal(expected, SecureGatewayClientSoftwareMapper.Map(version));
    }

    [Fact]
    public void DestinationIsLocalhostForLoopbackAndForListedAddressesInAnyCase()
    {
        var none = new List<string>();
        Assert.True(NetworkHelper.DestinationIsLocalhost(none, "localhost"));
        Assert.True(NetworkHelper.DestinationIsLocalhost(none, "127.0.0.1"));
        // A documentation address that no interface holds; it is only parsed, never reached.
        Assert.False(NetworkHelper.DestinationIsLocalhost(none, "2001:DB8::1"));
        // Listing the address in lower case makes the upper-case destination count, so the list
        // match ignores case.
        Assert.True(NetworkHelper.DestinationIsLocalhost(new List<string> { "2001:db8::1" }, "2001:DB8::1"));
    }

    [Fact]
    public void GetLocalIPv4OfLoopbackHoldsTheLoopbackAddress()
    {
        Assert.Contains("127.0.0.1", NetworkHelper.GetLocalIPv4(NetworkInterfaceType.Loopback));
    }

    [Fact]
    public void WorkerAccountSettingsRoundTripThroughXmlWithAUserNameElement()
    {
        var serializer = new XmlSerializer(typeof(WorkerAccountSettings));
        var writer = new StringWriter();
        serializer.Serialize(writer, new WorkerAccountSettings { Username = "worker", Password = "secret" });

        // The property is Username but the element is UserName; the round trip then checks that
        // both values come back.
        Assert.Equal("worker", XDocument.Parse(writer.ToString()).Root.Element("UserName").Value);
        var read = (WorkerAccountSettings)serializer.Deserialize(new StringReader(writer.ToString()));
        Assert.Equal("worker", read.Username);
        Assert.Equal("secret", read.Password);
    }
}
