// Stand-in for a SharePoint site: serves, under any site path, the REST requests (_api) that the
// client library stand-in sends, from a site file (site.xml), keeping changes in memory.
// Run: SharePointServer.exe <site file> <prefix>, e.g. site.xml http://localhost:8080/
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace SharePointServer
{
    public class ServidorSharePoint
    {
        private readonly HttpListener escucha = new HttpListener();

        public ServidorSharePoint(string archivoSitio)
        {
            Sitio = XElement.Load(archivoSitio);
        }

        /// <summary>
        /// The site as loaded from the file, with the deletes made since.
        /// </summary>
        public XElement Sitio { get; }

        public static void Main(string[] args)
        {
            new ServidorSharePoint(args[0]).Iniciar(args[1]);
            Console.WriteLine("Sitio " + args[0] + " en " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Iniciar(string prefijo)
        {
            escucha.Prefixes.Add(prefijo);
            escucha.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext contexto;
                    try
                    {
                        contexto = escucha.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Atender(contexto);
                }
            }) { IsBackground = true }.Start();
        }

        public void Detener()
        {
            escucha.Close();
        }

        private void Atender(HttpListenerContext contexto)
        {
            int estado;
            JObject cuerpo = null;
            try
            {
                estado = Responder(contexto.Request, out cuerpo);
            }
            catch (Exception ex)
            {
                estado = 500;
                cuerpo = new JObject(new JProperty("odata.error", new JObject(new JProperty("message", new JObject(new JProperty("value", ex.Message))))));
            }
            var respuesta = contexto.Response;
            respuesta.StatusCode = estado;
            if (estado == 401)
            {
                respuesta.AddHeader("WWW-Authenticate", "Basic realm=\"SharePoint\"");
            }
            byte[] datos = Encoding.UTF8.GetBytes(cuerpo == null ? "" : cuerpo.ToString());
            respuesta.ContentType = "application/json;odata=nometadata";
            respuesta.ContentLength64 = datos.Length;
            respuesta.OutputStream.Write(datos, 0, datos.Length);
            respuesta.Close();
            Console.WriteLine(contexto.Request.HttpMethod + " " + contexto.Request.Url.AbsolutePath + " " + estado);
        }

        private int Responder(HttpListenerRequest peticion, out JObject cuerpo)
        {
            cuerpo = null;
            // Only the Basic sign-in is checked. Unlike SharePoint's REST API, no X-RequestDigest
            // header is required before a POST or DELETE is served.
            if (!Autorizado(peticion.Headers["Authorization"]))
            {
                return 401;
            }
            string ruta = Uri.UnescapeDataString(peticion.Url.AbsolutePath);
            int api = ruta.IndexOf("/_api/", StringComparison.Ordinal);
            ruta = api < 0 ? "" : peticion.HttpMethod + " " + ruta.Substring(api + 6);
            if (ruta == "GET web")
            {
                cuerpo = new JObject(new JProperty("Title", (string)Sitio.Attribute("Title")));
                return 200;
            }
            if (ruta == "GET web/lists")
            {
                cuerpo = Valores(Sitio.Elements("List").Select(l => new JObject(new JProperty("Title", (string)l.Attribute("Title")))));
                return 200;
            }
            Match partes = Regex.Match(ruta, @"^(\w+) web/lists/GetByTitle\('((?:[^']|'')*)'\)(.*)$");
            XElement lista = Sitio.Elements("List").FirstOrDefault(l => partes.Success && (string)l.Attribute("Title") == partes.Groups[2].Value.Replace("''", "'"));
            if (lista == null)
            {
                return 404;
            }
            string resto = partes.Groups[1].Value + " " + partes.Groups[3].Value;
            if (resto == "GET ")
            {
                cuerpo = new JObject(new JProperty("Title", (string)lista.Attribute("Title")));
                return 200;
            }
            if (resto == "GET /fields")
            {
                cuerpo = Valores(lista.Elements("Field").Select(f => new JObject(
                    new JProperty("Title", (string)f.Attribute("Title")),
                    new JProperty("InternalName", (string)f.Attribute("InternalName")),
                    new JProperty("TypeAsString", (string)f.Attribute("TypeAsString")),
                    new JProperty("Hidden", (bool?)f.Attribute("Hidden") ?? false))));
                return 200;
            }
            if (resto == "POST /GetItems")
            {
                string consulta;
                using (var lector = new StreamReader(peticion.InputStream))
                {
                    consulta = (string)JObject.Parse(lector.ReadToEnd())["query"]["ViewXml"];
                }
                // Only the first condition under Where is applied, and items come back in file
                // order. RowLimit, OrderBy and ViewFields in the view are ignored, whereas
                // SharePoint honours them.
                XElement condicion = XElement.Parse(consulta).Descendants("Where").Elements().FirstOrDefault();
                cuerpo = Valores(lista.Elements("Item").Where(i => condicion == null || Cumple(i, condicion)).Select(i =>
                    new JObject(i.Attributes().Select(a => new JProperty(a.Name.LocalName, a.Value))) { ["Id"] = (int)i.Attribute("ID") }));
                return 200;
            }
            Match borrar = Regex.Match(resto, @"^DELETE /items\((\d+)\)$");
            XElement item = lista.Elements("Item").FirstOrDefault(i => borrar.Success && (string)i.Attribute("ID") == borrar.Groups[1].Value);
            if (item == null)
            {
                return 404;
            }
            item.Remove();
            return 200;
        }

        private static JObject Valores(System.Collections.Generic.IEnumerable<JObject> filas)
        {
            return new JObject(new JProperty("value", new JArray(filas)));
        }

        /// <summary>
        /// Basic sign-in against the site file's users, read from the header itself, since Mono's
        /// HttpListener drops the domain of a Basic identity.
        /// </summary>
        private bool Autorizado(string cabecera)
        {
            if (cabecera == null || !cabecera.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string[] par = Encoding.UTF8.GetString(Convert.FromBase64String(cabecera.Substring(6).Trim())).Split(new[] { ':' }, 2);
            return par.Length == 2 && Sitio.Elements("User").Any(u => string.Equals((string)u.Attribute("Name"), par[0], StringComparison.OrdinalIgnoreCase) && (string)u.Attribute("Password") == par[1]);
        }

        /// <summary>
        /// Evaluates one CAML condition (or an And of two) against an item of the site file.
        /// </summary>
        private static bool Cumple(XElement item, XElement condicion)
        {
            // Only And is combined here. Or, IsNull and other CAML elements without a Value child
            // fail and answer 500, where SharePoint accepts them.
            if (condicion.Name == "And")
            {
                return condicion.Elements().All(parte => Cumple(item, parte));
            }
            XElement valor = condicion.Element("Value");
            string tipo = (string)valor.Attribute("Type");
            bool soloDia = string.Equals((string)valor.Attribute("IncludeTimeValue"), "false", StringComparison.OrdinalIgnoreCase);
            string actual = (string)item.Attribute((string)condicion.Element("FieldRef").Attribute("Name"));
            IComparable esperado = Convertir(tipo, valor.Value, soloDia);
            switch (condicion.Name.LocalName)
            {
                case "Contains":
                    return actual != null && actual.IndexOf(valor.Value, StringComparison.OrdinalIgnoreCase) >= 0;
                case "NotIncludes":
                    return actual == null || !actual.Split(new[] { ";#" }, StringSplitOptions.None).Any(v => Convertir(tipo, v, soloDia).CompareTo(esperado) == 0);
            }
            int? comparacion = actual == null ? (int?)null : Convertir(tipo, actual, soloDia).CompareTo(esperado);
            switch (condicion.Name.LocalName)
            {
                case "Eq": return comparacion == 0;
                case "Neq": return comparacion != 0;
                case "Gt": return comparacion > 0;
                case "Geq": return comparacion >= 0;
                case "Lt": return comparacion < 0;
                case "Leq": return comparacion <= 0;
            }
            throw new InvalidOperationException("Operador CAML no admitido: " + condicion.Name);
        }

        /// <summary>
        /// Counter, Integer and Number compare as numbers, DateTime as dates, anything else as text
        /// ignoring case. A value that does not parse as its type throws, which answers 500.
        /// </summary>
        private static IComparable Convertir(string tipo, string valor, bool soloDia)
        {
            switch (tipo)
            {
                case "Counter":
                case "Integer":
                case "Number":
                    return double.Parse(valor, CultureInfo.InvariantCulture);
                case "DateTime":
                    DateTime fecha = DateTime.Parse(valor, CultureInfo.InvariantCulture);
                    return soloDia ? fecha.Date : fecha;
            }
            return valor.ToUpperInvariant();
        }
    }
}
