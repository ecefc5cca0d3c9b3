// Part of the central stand-in: reads a SOAP 1.1 document/literal/wrapped request with the
// XmlSerializer mappings built from the client proxy's own method, calls the handler method of
// the same name and writes its reply the same way; an error becomes a SOAP fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace CentralServer
{
    /// <summary>
    /// Carries one SOAP call from an HTTP request to a handler and back. The last URL segment names
    /// the service, which picks both the client proxy class &lt;service&gt;Service in the ElmeNex
    /// assembly and the handler class of that name, and the body's first element names the method.
    /// Each proxy method gets a pair of XmlSerializers, built once and cached under a lock: the
    /// request maps the parameters that are not out, and the response maps the return value, then
    /// the ref and out parameters. Each call gets a new Db, passed to the handler's constructor and
    /// disposed after it. An exception gives HTTP 500 and a fault holding the inner message of a
    /// reflection call.
    /// </summary>
    public static class Soap
    {
        private const string EnvelopeNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly Dictionary<string, XmlSerializer[]> serializers = new Dictionary<string, XmlSerializer[]>();

        public static void Dispatch(HttpListenerContext context)
        {
            string service = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1].Trim('/');
            byte[] reply;
            context.Response.ContentType = "text/xml; charset=utf-8";
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement body = FirstElement(request.DocumentElement.GetElementsByTagName("Body", EnvelopeNs)[0]);
                reply = Invoke(service, body);
            }
            catch (Exception ex)
            {
                Exception cause = ex is TargetInvocationException ? ex.InnerException : ex;
                Console.WriteLine(service + ": " + cause);
                context.Response.StatusCode = 500;
                reply = Fault(cause.Message);
            }
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        private static byte[] Invoke(string service, XmlElement body)
        {
            Type proxy = ProxyType(service);
            Type handlerType = Type.GetType("CentralServer.Handlers." + service);
            MethodInfo method = proxy == null ? null : proxy.GetMethod(body.LocalName);
            if (method == null || handlerType == null || handlerType.GetMethod(body.LocalName) == null)
                throw new InvalidOperationException("No web method " + service + "." + body.LocalName);

            XmlSerializer[] pair = Serializers(method);
            object[] input = (object[])pair[0].Deserialize(new XmlNodeReader(body));
            ParameterInfo[] parameters = method.GetParameters();
            object[] args = new object[parameters.Length];
            int next = 0;
            for (int i = 0; i < parameters.Length; i++)
            {
                if (!parameters[i].IsOut) args[i] = input[next++];
            }

            object result;
            using (Db db = new Db())
            {
                object handler = Activator.CreateInstance(handlerType, db);
                result = handlerType.GetMethod(body.LocalName).Invoke(handler, args);
            }

            List<object> output = new List<object>();
            if (method.ReturnType != typeof(void)) output.Add(result);
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef) output.Add(args[i]);
            }
            return Envelope(delegate(XmlWriter writer) { pair[1].Serialize(writer, output.ToArray()); });
        }

        private static Type ProxyType(string service)
        {
            foreach (Type t in typeof(ElmeNex.FrmMenu).Assembly.GetTypes())
            {
                if (t.Name == service + "Service" && t.IsSubclassOf(typeof(SoapHttpClientProtocol))) return t;
            }
            return null;
        }

        private static XmlSerializer[] Serializers(MethodInfo method)
        {
            string key = method.DeclaringType.FullName + "." + method.Name;
            lock (serializers)
            {
                if (!serializers.ContainsKey(key))
                {
                    SoapDocumentMethodAttribute soap = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapDocumentMethodAttribute));
                    XmlReflectionImporter importer = new XmlReflectionImporter();
                    // The records a method gives back as plain objects are among the types the proxy includes.
                    importer.IncludeTypes(method.DeclaringType);
                    XmlMembersMapping request = importer.ImportMembersMapping(method.Name, soap.RequestNamespace, Members(method, false), true);
                    XmlMembersMapping response = importer.ImportMembersMapping(method.Name + "Response", soap.ResponseNamespace, Members(method, true), true);
                    // One mapping per call: Mono fails on two mappings that share a type (a string in and out).
                    serializers[key] = new XmlSerializer[] { XmlSerializer.FromMappings(new XmlMapping[] { request })[0], XmlSerializer.FromMappings(new XmlMapping[] { response })[0] };
                }
                return serializers[key];
            }
        }

        private static XmlReflectionMember[] Members(MethodInfo method, bool response)
        {
            List<XmlReflectionMember> members = new List<XmlReflectionMember>();
            if (response && method.ReturnType != typeof(void))
            {
                members.Add(Member(method.Name + "Result", method.ReturnType, new XmlAttributes(method.ReturnTypeCustomAttributes)));
            }
            foreach (ParameterInfo p in method.GetParameters())
            {
                if (response ? p.ParameterType.IsByRef : !p.IsOut)
                {
                    Type type = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                    members.Add(Member(p.Name, type, new XmlAttributes(p)));
                }
            }
            return members.ToArray();
        }

        private static XmlReflectionMember Member(string name, Type type, XmlAttributes attributes)
        {
            XmlReflectionMember member = new XmlReflectionMember();
            member.MemberName = name;
            member.MemberType = type;
            member.XmlAttributes = attributes;
            return member;
        }

        private static byte[] Fault(string message)
        {
            return Envelope(delegate(XmlWriter writer)
            {
                writer.WriteStartElement("soap", "Fault", EnvelopeNs);
                writer.WriteElementString("faultcode", "soap:Server");
                writer.WriteElementString("faultstring", message);
                writer.WriteElementString("detail", "");
                writer.WriteEndElement();
            });
        }

        private delegate void BodyWriter(XmlWriter writer);

        private static byte[] Envelope(BodyWriter content)
        {
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", EnvelopeNs);
                writer.WriteStartElement("soap", "Body", EnvelopeNs);
                content(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }

        private static XmlElement FirstElement(XmlNode node)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child is XmlElement) return (XmlElement)child;
            }
            throw new InvalidOperationException("Empty SOAP body");
        }
    }
}
