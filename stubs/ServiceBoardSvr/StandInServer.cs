// Stand-in for the help server (ServiceBoardSvr), which can't be had here. It answers the SOAP 1.1
// calls that the library's BasicHttpBinding client sends to /ServiceBoardBusinessServer/ServiceBoardSvr.svc:
// the operation is found by its action in the library's own IServiceBoardSvr, carried out by
// ServiceBoardStore, and anything else answers a SOAP fault.
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using TaldaLia.Bradefen.Help.BradefenHelpServices;

namespace ServiceBoardSvrStandIn;

public sealed class StandInServer : IDisposable
{
    public const string ServicePath = "ServiceBoardBusinessServer/ServiceBoardSvr.svc";
    private const string OperationNamespace = "http://tempuri.org/";
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

    private readonly HttpListener _listener = new();
    private readonly ServiceBoardStore _store = new();

    /// <param name="baseUrl">A loopback URL such as http://127.0.0.1:8733/</param>
    public StandInServer(string baseUrl)
    {
        baseUrl = baseUrl.TrimEnd('/') + "/";
        this.ServiceUrl = baseUrl + ServicePath;
        this._listener.Prefixes.Add(baseUrl);
        this._listener.Start();
        _ = this.ListenAsync();
    }

    public string ServiceUrl { get; }

    public static async Task Main(string[] args)
    {
        using var server = new StandInServer(args.Length > 0 ? args[0] : "http://127.0.0.1:8733/");
        Console.WriteLine($"Help server stand-in at {server.ServiceUrl}; stop with Ctrl+C.");
        await Task.Delay(Timeout.Infinite);
    }

    public void Dispose()
    {
        this._listener.Close();
    }

    private async Task ListenAsync()
    {
        while (this._listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await this._listener.GetContextAsync();
            }
            catch (Exception) when (!this._listener.IsListening)
            {
                return;
            }
            // One call at a time, so the store needs no locking.
            this.Answer(context);
        }
    }

    private void Answer(HttpListenerContext context)
    {
        XElement answer;
        try
        {
            if (context.Request.Url?.AbsolutePath.Trim('/') != ServicePath)
            {
                throw new InvalidOperationException($"No service at {context.Request.Url?.AbsolutePath}.");
            }

            var action = context.Request.Headers["SOAPAction"]?.Trim('"');
            var request = XDocument.Load(context.Request.InputStream).Root!.Element(Soap + "Body")!.Elements().First();
            var operation = typeof(IServiceBoardSvr).GetMethods().FirstOrDefault(f =>
                f.GetCustomAttribute<OperationContractAttribute>()?.Action == action && !typeof(Task).IsAssignableFrom(f.ReturnType));
            var parameters = operation?.GetParameters() ?? Array.Empty<ParameterInfo>();
            var method = operation == null ? null : typeof(ServiceBoardStore).GetMethod(operation.Name, parameters.Select(f => f.ParameterType).ToArray());
            if (method == null)
            {
                throw new NotSupportedException($"The stand-in does not offer {action}.");
            }

            var arguments = parameters.Select(f => Read(request.Element(XName.Get(f.Name!, OperationNamespace)), f.ParameterType)).ToArray();
            var result = method.Invoke(this._store, arguments);
            answer = new XElement(XName.Get(operation!.Name + "Response", OperationNamespace));
            if (operation.ReturnType != typeof(void))
            {
                answer.Add(Write(result, operation.ReturnType, operation.Name + "Result"));
            }
            context.Response.StatusCode = 200;
        }
        catch (Exception e)
        {
            var error = (e as TargetInvocationException)?.InnerException ?? e;
            answer = new XElement(Soap + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", error.Message));
            context.Response.StatusCode = 500;
        }

        var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", answer));
        var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }

    private static object? Read(XElement? element, Type type)
    {
        if (element == null)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
        return new DataContractSerializer(type, element.Name.LocalName, OperationNamespace).ReadObject(element.CreateReader());
    }

    private static XElement Write(object? value, Type type, string name)
    {
        var document = new XDocument();
        using (var writer = document.CreateWriter())
        {
            new DataContractSerializer(type, name, OperationNamespace).WriteObject(writer, value);
        }
        return document.Root!;
    }
}
