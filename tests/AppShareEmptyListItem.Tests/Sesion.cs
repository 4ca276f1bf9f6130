using AppShareEmptyListItem;
using SharePointServer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppShareEmptyListItem.Tests
{
    /// <summary>
    /// The form, shown as the program shows it, against a site stand-in of its own on a free
    /// loopback port, loaded fresh from site.xml. Controls and handlers are reached by reflection.
    /// </summary>
    public sealed class Sesion : IDisposable
    {
        public readonly ServidorSharePoint Servidor = new ServidorSharePoint("site.xml");
        public readonly AppShareEmpyListItem Formulario = new AppShareEmpyListItem();
        public readonly string Url;

        public Sesion()
        {
            // Port 0 lets the system pick a free loopback port, which is read back and released so
            // HttpListener can bind it.
            var puertoLibre = new TcpListener(IPAddress.Loopback, 0);
            puertoLibre.Start();
            int puerto = ((IPEndPoint)puertoLibre.LocalEndpoint).Port;
            puertoLibre.Stop();
            Servidor.Iniciar("http://localhost:" + puerto + "/");
            Url = "http://localhost:" + puerto + "/sites/pruebas";
            Formulario.Show();
        }

        public T Control<T>(string nombre)
        {
            // Reads a private field of the form. A wrong name makes GetField return null, and
            // GetValue then throws NullReferenceException.
            return (T)typeof(AppShareEmpyListItem).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Formulario);
        }

        public string Texto(string nombre)
        {
            return Control<Control>(nombre).Text;
        }

        public void Clic(string manejador, EventArgs e = null)
        {
            typeof(AppShareEmpyListItem).GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Formulario, new object[] { Formulario, e ?? EventArgs.Empty });
        }

        public void Escribir(string usuario, string clave)
        {
            Control<TextBox>("txturlSiteSearch").Text = Url;
            Control<TextBox>("txtUserSiteSearch").Text = usuario;
            Control<TextBox>("txtPasswordSiteSearch").Text = clave;
        }

        public void Conectar(string lista)
        {
            Escribir(@"CONTOSO\ana", "Clave2018");
            Clic("btnConectSiteSearch_Click");
            Control<ComboBox>("cbListOrigen").SelectedValue = lista;
        }

        /// <summary>
        /// Clicks Vaciar; a timer closes the closing message box and tells whether one was shown.
        /// </summary>
        public bool Vaciar()
        {
            bool mensaje = false;
            // A WinForms Timer ticks only through a message loop, and the modal message box runs
            // one while the click is blocked. With no box, the click returns and the timer is
            // disposed before it can tick, so the result stays false.
            using (var reloj = new Timer { Interval = 200 })
            {
                reloj.Tick += (s, e) =>
                {
                    foreach (Form otro in Application.OpenForms.Cast<Form>().Where(f => f != Formulario).ToList())
                    {
                        mensaje = true;
                        otro.Close();
                    }
                };
                reloj.Start();
                Clic("btnVaciarListItems_Click");
            }
            return mensaje;
        }

        public IEnumerable<int> Quedan(string lista)
        {
            return Servidor.Sitio.Elements("List").Single(l => (string)l.Attribute("Title") == lista).Elements("Item").Select(i => (int)i.Attribute("ID"));
        }

        public void Dispose()
        {
            Formulario.Close();
            Formulario.Dispose();
            Servidor.Detener();
        }
    }
}
