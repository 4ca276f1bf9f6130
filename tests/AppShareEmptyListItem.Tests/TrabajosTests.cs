using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AppShareEmptyListItem.Tests
{
    /// <summary>
    /// One test a job, through the form as the program runs it, against the site stand-in.
    /// </summary>
    public class TrabajosTests
    {
        /// <summary>
        /// The IDs of the Tareas list as site.xml holds them; the guard test expects every one of
        /// them to survive.
        /// </summary>
        private static readonly int[] Todos = { 1, 2, 3, 4, 5, 6, 7, 8 };

        [Fact]
        public void AlIniciarCreaLaCarpetaDeLogYSoloMuestraLasCredenciales()
        {
            using (var sesion = new Sesion())
            {
                // The static folder must exist once a form has been built.
                Assert.True(Directory.Exists(AppShareEmpyListItem.path));
                // The title contains two double spaces and is matched exactly.
                Assert.Equal("Vaciar  Items de  una lista", sesion.Formulario.Text);
                Assert.True(sesion.Control<Control>("grpBoxOrigen").Visible);
                Assert.True(sesion.Control<Control>("btnVaciarListItems").Visible);
                Assert.False(sesion.Control<Control>("cbListOrigen").Visible);
                Assert.False(sesion.Control<Control>("chboxOpcion5").Visible);
                Assert.False(sesion.Control<Control>("lblSiteSearchError").Visible);
            }
        }

        [Fact]
        public void ConectarMuestraLasListasYUnaClaveErroneaElErrorEnRojo()
        {
            using (var sesion = new Sesion())
            {
                sesion.Escribir(@"CONTOSO\ana", "otra");
                sesion.Clic("btnConectSiteSearch_Click");
                var error = sesion.Control<Label>("lblSiteSearchError");
                Assert.True(error.Visible);
                Assert.Equal(Color.Red, error.ForeColor);
                Assert.Contains("401", error.Text);
                Assert.False(sesion.Control<Control>("cbListOrigen").Visible);
                Assert.Equal(AppShareEmpyListItem.errorInforme, sesion.Texto("lblErrorApp"));
                // errorInforme holds the log file path at its end. Cutting it from where path
                // first appears yields that file, which must record the same 401.
                string archivo = AppShareEmpyListItem.errorInforme.Substring(AppShareEmpyListItem.errorInforme.IndexOf(AppShareEmpyListItem.path));
                Assert.Contains("401", File.ReadAllText(archivo));

                // The same password without the domain part is refused too, and the list combo
                // stays hidden.
                sesion.Escribir("ana", "Clave2018");
                sesion.Clic("btnConectSiteSearch_Click");
                Assert.StartsWith("Error no se puedo conectar al sitio", error.Text);
                Assert.False(sesion.Control<Control>("cbListOrigen").Visible);

                sesion.Escribir(@"CONTOSO\ana", "Clave2018");
                sesion.Clic("btnConectSiteSearch_Click");
                var listas = sesion.Control<ComboBox>("cbListOrigen");
                Assert.True(listas.Visible);
                Assert.True(sesion.Control<Control>("chboxOpcion5").Visible);
                Assert.False(error.Visible);
                Assert.Equal(new[] { "Seleccione", "Tareas", "Pedidos 2018" }, listas.Items.Cast<AppShareEmpyListItem.AtributosList>().Select(l => l.Titulo));
                Assert.Equal("Seleccione", listas.SelectedValue);
            }
        }

        [Fact]
        public void ElegirUnaListaOfreceSusCamposVisiblesOrdenados()
        {
            using (var sesion = new Sesion())
            {
                sesion.Conectar("Tareas");
                var campos = sesion.Control<ComboBox>("cbCampoLista").Items.Cast<AppShareEmpyListItem.AtributosList>().ToList();
                // Titles are sorted after the placeholder, whose Value is null. Every other Value
                // joins the internal name and the type with a bar, as in Estado|Choice, and the
                // field option later selects by that Value.
                Assert.Equal(new[] { "Seleccione", "Creado", "Estado", "ID", "Modificado", "Título" }, campos.Select(c => c.Titulo));
                Assert.Null(campos[0].Value);
                Assert.Equal("Estado|Choice", campos[2].Value);
            }
        }

        [Fact]
        public void SinOpcionVaciaLaListaEntera()
        {
            using (var sesion = new Sesion())
            {
                sesion.Conectar("Tareas");
                // True means a closing message box appeared. Only the chosen list is emptied; the
                // other keeps its six items.
                Assert.True(sesion.Vaciar());
                Assert.Equal("El proceso ha finalizado", sesion.Texto("lblErrorApp"));
                Assert.Empty(sesion.Quedan("Tareas"));
                Assert.Equal(6, sesion.Quedan("Pedidos 2018").Count());
            }
        }

        [Fact]
        public void BorraPorIdYPorRangoDeIds()
        {
            using (var sesion = new Sesion())
            {
                sesion.Conectar("Tareas");
                sesion.Control<CheckBox>("chboxOpcion1").Checked = true;
                sesion.Control<ComboBox>("cbOperadorId").SelectedItem = "=";
                sesion.Control<TextBox>("txtIdBorrar").Text = "3";
                Assert.True(sesion.Vaciar());
                // Option 1 with = and 3 removes only item 3 of the eight.
                Assert.Equal(new[] { 1, 2, 4, 5, 6, 7, 8 }, sesion.Quedan("Tareas"));

                // Checking option 2 unchecks option 1. The range >= 5 and < 7 then takes 5 and 6
                // from {1,2,4,5,6,7,8}, leaving {1,2,4,7,8}.
                sesion.Control<CheckBox>("chboxOpcion2").Checked = true;
                sesion.Control<ComboBox>("cbEntreIdMayor").SelectedItem = ">=";
                sesion.Control<TextBox>("txtIdEntreMayor").Text = "5";
                sesion.Control<ComboBox>("cbEntreIdMenor").SelectedItem = "<";
                sesion.Control<TextBox>("txtIdEntreMenor").Text = "7";
                Assert.True(sesion.Vaciar());
                Assert.Equal(new[] { 1, 2, 4, 7, 8 }, sesion.Quedan("Tareas"));

                // An empty ID is refused by the site: the error shows in red and the form is usable again.
                sesion.Control<CheckBox>("chboxOpcion1").Checked = true;
                sesion.Control<TextBox>("txtIdBorrar").Text = "";
                // False means no message box was shown, and the list below keeps every item it
                // had.
                Assert.False(sesion.Vaciar());
                Assert.StartsWith("Error no se pudo vaciar la lista", sesion.Texto("lblErrorApp"));
                Assert.Equal(Color.Red, sesion.Control<Control>("lblErrorApp").ForeColor);
                Assert.True(sesion.Control<Control>("txturlSiteSearch").Enabled);
                Assert.Equal(Cursors.Default, sesion.Formulario.Cursor);
                Assert.Equal(new[] { 1, 2, 4, 7, 8 }, sesion.Quedan("Tareas"));
            }
        }

        [Fact]
        public void BorraPorDiaDeCreacionYPorRangoDeModificacion()
        {
            using (var sesion = new Sesion())
            {
                sesion.Conectar("Tareas");
                sesion.Control<CheckBox>("chboxOpcion3").Checked = true;
                sesion.Control<ComboBox>("cbOperadorFecha").SelectedItem = "=";
                sesion.Control<ComboBox>("cbOperadorFechaNombre").SelectedItem = "Creado";
                // Only items 1 and 2 go, so they are the ones whose Created falls on the picker's
                // day.
                sesion.Control<DateTimePicker>("dtmFechaBorrar").Value = new DateTime(2018, 1, 13, 8, 0, 0);
                Assert.True(sesion.Vaciar());
                Assert.Equal(new[] { 3, 4, 5, 6, 7, 8 }, sesion.Quedan("Tareas"));

                // Checking option 4 unchecks option 3. Modified after the first bound and up to
                // the second takes 4, 5 and 6 from {3,4,5,6,7,8}, leaving {3,7,8}.
                sesion.Control<CheckBox>("chboxOpcion4").Checked = true;
                sesion.Control<ComboBox>("cbOperadorEntreFechaNombre").SelectedItem = "Modificado";
                sesion.Control<ComboBox>("cbEntreFechaMayor").SelectedItem = ">";
                sesion.Control<DateTimePicker>("dtmFechaEntreMayor").Value = new DateTime(2018, 2, 1);
                sesion.Control<ComboBox>("cbEntreFechaMenor").SelectedItem = "<=";
                sesion.Control<DateTimePicker>("dtmFechaEntreMenor").Value = new DateTime(2018, 3, 6);
                Assert.True(sesion.Vaciar());
                Assert.Equal(new[] { 3, 7, 8 }, sesion.Quedan("Tareas"));

                // Text typed into the field combo, instead of a choice, filters on Modified.
                sesion.Control<CheckBox>("chboxOpcion3").Checked = true;
                var campoFecha = sesion.Control<ComboBox>("cbOperadorFechaNombre");
                // cbOperadorFecha still holds = from the first step of this session. The new day
                // on Modified removes item 8, leaving {3,7}.
                campoFecha.SelectedIndex = -1;
                campoFecha.Text = "Fecha";
                sesion.Control<DateTimePicker>("dtmFechaBorrar").Value = new DateTime(2018, 4, 3);
                Assert.True(sesion.Vaciar());
                Assert.Equal(new[] { 3, 7 }, sesion.Quedan("Tareas"));
            }
        }

        [Fact]
        public void BorraPorElValorDeUnCampo()
        {
            using (var sesion = new Sesion())
            {
                sesion.Conectar("Tareas");
                sesion.Control<CheckBox>("chboxOpcion5").Checked = true;
                // The field is chosen by its Value, the internal name and type joined by a bar.
                // Items 2, 5 and 7 go, leaving {1,3,4,6,8}.
                sesion.Control<ComboBox>("cbCampoLista").SelectedValue = "Estado|Choice";
                sesion.Control<ComboBox>("cbOperadorCampo").SelectedItem = "=";
                sesion.Control<TextBox>("txtCampoBorrar").Text = "completada";
                Assert.True(sesion.Vaciar());
                Assert.Equal(new[] { 1, 3, 4, 6, 8 }, sesion.Quedan("Tareas"));

                // "NoContenga" keeps only the items whose title contains the text.
                sesion.Control<ComboBox>("cbCampoLista").SelectedValue = "Title|Text";
                // From {1,3,4,6,8}, items 3, 4 and 8 go.
                sesion.Control<ComboBox>("cbOperadorCampo").SelectedItem = "NoContenga";
                sesion.Control<TextBox>("txtCampoBorrar").Text = "revisar";
                Assert.True(sesion.Vaciar());
                Assert.Equal(new[] { 1, 6 }, sesion.Quedan("Tareas"));
            }
        }

        [Fact]
        public void CadaGuardaAvisaSinBorrarNada()
        {
            using (var sesion = new Sesion())
            {
                // With every box empty, one click fills both labels with the required-fields text
                // and shows no message box.
                Assert.False(sesion.Vaciar());
                Assert.Equal("Todos los campos son requeridos", sesion.Texto("lblErrorApp"));
                Assert.Equal("Todos los campos son requeridos", sesion.Texto("lblSiteSearchError"));
                sesion.Clic("btnConectSiteSearch_Click");
                Assert.Equal("Todos los campos son requeridos", sesion.Texto("lblSiteSearchError"));

                sesion.Escribir(@"CONTOSO\ana", "Clave2018");
                // The credentials are filled but Conectar was never clicked, so the job asks for a
                // connection first.
                sesion.Vaciar();
                Assert.Equal("Primero debe dar clic en el bòton conectar", sesion.Texto("lblErrorApp"));

                // Connecting with the placeholder still selected leaves no list chosen.
                sesion.Conectar("Seleccione");
                sesion.Vaciar();
                Assert.Equal("Debe selecionar una lista", sesion.Texto("lblErrorApp"));

                sesion.Control<ComboBox>("cbListOrigen").SelectedValue = "Tareas";
                sesion.Control<CheckBox>("chboxOpcion5").Checked = true;
                // Option 5 without a field chosen stops before any request, so all eight IDs
                // remain.
                Assert.False(sesion.Vaciar());
                Assert.Equal("Debe seleccionar el campo de  la lista", sesion.Texto("lblErrorApp"));
                Assert.Equal(Color.Red, sesion.Control<Control>("lblErrorApp").ForeColor);
                Assert.Equal(Todos, sesion.Quedan("Tareas"));
            }
        }

        [Fact]
        public void ReportarErroresAnadeUnaEntradaAlArchivoDelDia()
        {
            // The day's file is log, then the day, month and year as ddMMyyyy, then .txt under
            // path. The folder is made and the file deleted so that only this test's two entries
            // count; File.Delete does not throw on a missing file.
            var hoy = DateTime.Now;
            string archivo = AppShareEmpyListItem.path + @"\log" + hoy.ToString("ddMMyyyy") + ".txt";
            Directory.CreateDirectory(AppShareEmpyListItem.path);
            File.Delete(archivo);

            AppShareEmpyListItem.ReportarErrores("primer detalle", "primer tipo");
            AppShareEmpyListItem.ReportarErrores("segundo detalle", "segundo tipo");

            // Each call appends four lines: a date line with an unpadded day and month, the type,
            // the detail and a dash separator. Two calls therefore make eight lines.
            Assert.Equal(new[] { "Fecha :" + hoy.Day + "/" + hoy.Month + "/" + hoy.Year, "primer tipo", "primer detalle", "------------------" }, File.ReadAllLines(archivo).Take(4));
            Assert.Equal(8, File.ReadAllLines(archivo).Length);
            // errorInforme ends with the path of the file last written.
            Assert.EndsWith(archivo, AppShareEmpyListItem.errorInforme);
        }
    }
}
