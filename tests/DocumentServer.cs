namespace MiraTix.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceModel;
    using MiraTix.DocumentService;
    using Xunit;

    /// <summary>
    /// Starts the stand-in document server under Mono on a free loopback port, with a temporary share folder.
    /// </summary>
    public sealed class DocumentServer : IDisposable
    {
        private readonly Process process;

        public DocumentServer()
        {
            // Port 0 lets the OS choose a free loopback port. The listener is stopped so the
            // server can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Address = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/DocumentService";
            listener.Stop();
            // The path climbs from the test output folder to the repository root, so the stub must
            // already be built for net48.
            var server = Path.Combine(AppContext.BaseDirectory, "../../../../stubs/DocumentService/bin/Debug/net48/DocumentService.exe");
            process = Process.Start(new ProcessStartInfo("mono") { ArgumentList = { server, Address, Share }, RedirectStandardOutput = true });
            // Waiting for this line keeps calls from being made before the host is open.
            process.StandardOutput.ReadLine(); // "Serving <address>" once it listens
            // Draining the rest of the output stops the server from blocking on a full pipe, since
            // it prints one line per call.
            process.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
            Service = new ChannelFactory<IDocumentService>(new BasicHttpBinding(), new EndpointAddress(Address)).CreateChannel();
        }

        public string Address { get; }

        /// <summary>
        /// Property initializers run before the constructor body, so this folder exists before it
        /// is passed to the server.
        /// </summary>
        public string Share { get; } = Directory.CreateTempSubdirectory().FullName;

        public IDocumentService Service { get; }

        public void Dispose()
        {
            process.Kill();
            Directory.Delete(Share, true);
        }
    }

    /// <summary>
    /// The name must match the Collection attribute on the test classes that share the fixture.
    /// </summary>
    [CollectionDefinition(nameof(DocumentServer))]
    public class DocumentServerCollection : ICollectionFixture<DocumentServer>
    {
    }
}
