/*
 * Throws a TriggerAdapterDiagFailedException built from the command-line code and optional reason,
 * prints its message, then round-trips it through DataContractSerializer in memory and prints the
 * restored message.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Functions.ServiceInterface;

// Usage: dotnet run --project example -- CODE [REASON]
try
{
    throw new TriggerAdapterDiagFailedException(int.Parse(args[0]), args.Length > 1 ? args[1] : null);
}
catch (TriggerAdapterDiagFailedException e)
{
    Console.WriteLine(e.Message);
    var serializer = new DataContractSerializer(typeof(TriggerAdapterDiagFailedException));
    using var stream = new MemoryStream();
    serializer.WriteObject(stream, e);
    // Rewind so ReadObject starts at the written data.
    stream.Position = 0;
    Console.WriteLine(((TriggerAdapterDiagFailedException)serializer.ReadObject(stream)).Message);
}
