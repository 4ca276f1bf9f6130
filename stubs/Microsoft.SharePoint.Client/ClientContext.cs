// Stand-in for the SharePoint client library (Microsoft.SharePoint.Client): only the members that
// AppShareEmpyListItem calls. Each ExecuteQuery sends the operations queued since the last one, in
// order, as requests to the site's REST API (_api) and fills the objects from the JSON answers.
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Microsoft.SharePoint.Client
{
    public enum ClientAuthenticationMode
    {
        Default
    }

    public class WebRequestExecutor
    {
        public HttpWebRequest WebRequest { get; internal set; }
    }

    public class WebRequestEventArgs : EventArgs
    {
        public WebRequestExecutor WebRequestExecutor { get; internal set; }
    }

    public class ClientContext : IDisposable
    {
        private readonly List<Action> pendientes = new List<Action>();
        private bool desechado;

        public ClientContext(string url)
        {
            Url = url.TrimEnd('/');
            Web = new Web(this);
        }

        public string Url { get; }
        public Web Web { get; }
        public ClientAuthenticationMode AuthenticationMode { get; set; }
        public ICredentials Credentials { get; set; }
        public event EventHandler<WebRequestEventArgs> ExecutingWebRequest;

        public void Load<T>(T clientObject) where T : ClientObject
        {
            // Each Load here becomes its own REST request at the next ExecuteQuery. The real
            // library sends all operations queued for an ExecuteQuery as one batched request to
            // its client service, so here ExecutingWebRequest fires once per request rather than
            // once per ExecuteQuery.
            pendientes.Add(() => clientObject.Llenar(Enviar(clientObject.Metodo, clientObject.Ruta, clientObject.Cuerpo)));
        }

        internal void Encolar(string metodo, string ruta)
        {
            pendientes.Add(() => Enviar(metodo, ruta, null));
        }

        /// <summary>
        /// With nothing queued it asks for the site itself, which checks the URL and credentials.
        /// A disposed context sends nothing.
        /// </summary>
        public void ExecuteQuery()
        {
            if (desechado)
            {
                throw new ObjectDisposedException(nameof(ClientContext));
            }
            if (pendientes.Count == 0)
            {
                Encolar("GET", Web.Ruta);
            }
            var operaciones = pendientes.ToList();
            pendientes.Clear();
            foreach (var operacion in operaciones)
            {
                operacion();
            }
        }

        private JObject Enviar(string metodo, string ruta, string cuerpo)
        {
            var peticion = (HttpWebRequest)System.Net.WebRequest.Create(Url + "/" + ruta);
            peticion.Method = metodo;
            peticion.Credentials = Credentials;
            peticion.Accept = "application/json;odata=nometadata";
            ExecutingWebRequest?.Invoke(this, new WebRequestEventArgs { WebRequestExecutor = new WebRequestExecutor { WebRequest = peticion } });
            if (cuerpo != null)
            {
                byte[] datos = Encoding.UTF8.GetBytes(cuerpo);
                peticion.ContentType = "application/json;odata=nometadata";
                using (var flujo = peticion.GetRequestStream())
                {
                    flujo.Write(datos, 0, datos.Length);
                }
            }
            // A status other than 2xx throws a WebException here.
            using (var respuesta = peticion.GetResponse())
            using (var lector = new StreamReader(respuesta.GetResponseStream()))
            {
                string texto = lector.ReadToEnd();
                return texto.Length == 0 ? null : JObject.Parse(texto);
            }
        }

        public void Dispose()
        {
            desechado = true;
        }
    }

    public abstract class ClientObject
    {
        internal ClientObject(ClientContext context, string ruta)
        {
            Context = context;
            Ruta = ruta;
        }

        internal ClientContext Context { get; }
        internal string Ruta { get; }
        internal virtual string Metodo => "GET";
        internal virtual string Cuerpo => null;

        internal virtual void Llenar(JObject json)
        {
        }
    }

    public abstract class ClientObjectCollection<T> : ClientObject, IEnumerable<T>
    {
        private List<T> elementos = new List<T>();

        internal ClientObjectCollection(ClientContext context, string ruta) : base(context, ruta)
        {
        }

        /// <summary>
        /// A collection that was never loaded counts and enumerates as empty in this stub, unlike
        /// the real library, which throws CollectionNotInitializedException.
        /// </summary>
        public int Count => elementos.Count;

        internal abstract T Crear(JToken json);

        internal override void Llenar(JObject json)
        {
            elementos = json["value"].Select(Crear).ToList();
        }

        public IEnumerator<T> GetEnumerator() => elementos.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Web : ClientObject
    {
        internal Web(ClientContext context) : base(context, "_api/web")
        {
        }

        public ListCollection Lists => new ListCollection(Context, Ruta + "/lists");
    }

    public class ListCollection : ClientObjectCollection<List>
    {
        internal ListCollection(ClientContext context, string ruta) : base(context, ruta)
        {
        }

        public List GetByTitle(string title)
        {
            return new List(Context, Ruta + "/GetByTitle('" + Uri.EscapeDataString(title.Replace("'", "''")) + "')") { Title = title };
        }

        internal override List Crear(JToken json) => GetByTitle((string)json["Title"]);
    }

    public class List : ClientObject
    {
        internal List(ClientContext context, string ruta) : base(context, ruta)
        {
        }

        public string Title { get; internal set; }

        public FieldCollection Fields => new FieldCollection(Context, Ruta + "/fields");

        public ListItemCollection GetItems(CamlQuery query) => new ListItemCollection(Context, Ruta + "/GetItems", query);

        public ListItem GetItemById(int id) => new ListItem(Context, Ruta + "/items(" + id + ")", id);

        internal override void Llenar(JObject json)
        {
            Title = (string)json["Title"];
        }
    }

    public class Field : ClientObject
    {
        internal Field(ClientContext context, JToken json) : base(context, null)
        {
            Title = (string)json["Title"];
            InternalName = (string)json["InternalName"];
            TypeAsString = (string)json["TypeAsString"];
            Hidden = (bool)json["Hidden"];
        }

        public string Title { get; }
        public string InternalName { get; }
        public string TypeAsString { get; }
        public bool Hidden { get; }
    }

    public class FieldCollection : ClientObjectCollection<Field>
    {
        internal FieldCollection(ClientContext context, string ruta) : base(context, ruta)
        {
        }

        internal override Field Crear(JToken json) => new Field(Context, json);
    }

    public class CamlQuery
    {
        public string ViewXml { get; set; }
    }

    public class ListItemCollection : ClientObjectCollection<ListItem>
    {
        private readonly CamlQuery consulta;

        internal ListItemCollection(ClientContext context, string ruta, CamlQuery query) : base(context, ruta)
        {
            consulta = query;
        }

        internal override string Metodo => "POST";
        internal override string Cuerpo => new JObject(new JProperty("query", new JObject(new JProperty("ViewXml", consulta.ViewXml)))).ToString();

        internal override ListItem Crear(JToken json)
        {
            int id = (int)json["Id"];
            return new ListItem(Context, Ruta.Substring(0, Ruta.LastIndexOf('/')) + "/items(" + id + ")", id);
        }
    }

    public class ListItem : ClientObject
    {
        internal ListItem(ClientContext context, string ruta, int id) : base(context, ruta)
        {
            Id = id;
        }

        public int Id { get; }

        public void DeleteObject()
        {
            Context.Encolar("DELETE", Ruta);
        }
    }
}
