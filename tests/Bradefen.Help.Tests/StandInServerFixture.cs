extern alias standin;
using System.Net;
using System.Net.Sockets;

namespace Bradefen.Help.Tests;

/// <summary>Starts the stand-in help server on a free loopback port and points the library at it.</summary>
public sealed class StandInServerFixture : IDisposable
{
    private readonly standin::ServiceBoardSvrStandIn.StandInServer _server;

    public StandInServerFixture()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        this._server = new standin::ServiceBoardSvrStandIn.StandInServer($"http://127.0.0.1:{port}/");
        Environment.SetEnvironmentVariable("BRADEFEN_HELP_SERVICE_URL", this._server.ServiceUrl);
    }

    public string ServiceUrl => this._server.ServiceUrl;

    public void Dispose() => this._server.Dispose();
}
