/*
 * Checks that TriggerAdapterDiagFailedException's Message is the resource text with the code then
 * the reason, and that a DataContractSerializer round trip in memory keeps both values.
 */
using System.IO;
using System.Runtime.Serialization;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Functions.ServiceInterface;
using Xunit;

public class TriggerAdapterDiagFailedExceptionTests
{
    [Fact]
    public void MessageIsTheResourceTextWithCodeThenReason()
    {
        Assert.Equal("Trigger adapter diagnosis failed with error code 3: adapter not connected",
            new TriggerAdapterDiagFailedException(3, "adapter not connected").Message);
        // A null reason still gives the full prefix, with nothing after the colon and space.
        Assert.Equal("Trigger adapter diagnosis failed with error code 3: ",
            new TriggerAdapterDiagFailedException(3, null).Message);
    }

    [Fact]
    public void SerializationKeepsCodeAndReason()
    {
        var serializer = new DataContractSerializer(typeof(TriggerAdapterDiagFailedException));
        using var stream = new MemoryStream();
        serializer.WriteObject(stream, new TriggerAdapterDiagFailedException(7, "no response"));
        // Rewind so ReadObject reads from the start of the serialized data.
        stream.Position = 0;

        var copy = (TriggerAdapterDiagFailedException)serializer.ReadObject(stream);

        Assert.Equal("Trigger adapter diagnosis failed with error code 7: no response", copy.Message);
    }
}
