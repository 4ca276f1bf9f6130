using Microsoft.SharePoint.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace AppShareEmptyListItem
{
    public partial class AppShareEmpyListItem : System.Windows.Forms.Form
    {
        /// <summary>
        /// Folder for the daily log files. The load handler creates it if it is missing, and
        /// ReportarErrores builds each file name inside it.
        /// </summary>
        public static string path = @"c:\logsAppEmptyListItem";
        /// <summary>
        /// Set by ReportarErrores to a sentence naming the log file just written. The click
        /// handlers append it to their red messages, so it is empty until the first logged error
        /// and afterwards keeps the last file's path.
        /// </summary>
        public static string errorInforme = string.Empty;

        /// <summary>
        /// Only builds the controls; their start-up visibility is set later in
        /// AppShareEmpyListItem_Load.
        /// </summary>
        public AppShareEmpyListItem()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form first loads. It makes sure the log folder exists before any
        /// error can be written there, clears both message areas and hides every filter control, so
        /// only the URL and credential fields are usable until a connection succeeds.
        /// </summary>
        private void AppShareEmpyListItem_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            lblSiteSearchError.Text = "";
            lblSiteSearchError.Visible = false;
            lblErrorApp.Text = "";
            lblErrorApp.Visible = false;
            grpBoxCargandoOrigen.Visible = false;
            grpBoxMigrar.Visible = false;
            // The cursor is reset here because StartProgress and CloseProgress are the only other
            // places that change it.
            this.Cursor = Cursors.Default;
            cbListOrigen.Visible = false;
            lblListOrigen.Visible = false;
            lblListEjemplo.Visible = false;
            lblOpciones.Visible = false;
            lblNota.Visible = false;
            chboxOpcion1.Visible = false;
            cbOperadorId.Visible = false;
            txtIdBorrar.Visible = false;
            lblEjemploId.Visible = false;
            chboxOpcion2.Visible = false;
            cbEntreIdMayor.Visible = false;
            cbEntreIdMenor.Visible = false;
            txtIdEntreMenor.Visible = false;
            txtIdEntreMayor.Visible = false;
            lblEntreIds.Visible = false;
            cbEntreIdMayor.Visible = false;
            cbEntreIdMenor.Visible = false;
            lblIdEntreMayorEjemplo.Visible = false;
            lblIdEntreMenorEjemplo.Visible = false;
            chboxOpcion1.Visible = false;
            chboxOpcion2.Visible = false;
            chboxOpcion3.Visible = false;
            cbOperadorFecha.Visible = false;
            dtmFechaBorrar.Visible = false;
            dtmFechaEntreMayor.Visible = false;
            dtmFechaEntreMenor.Visible = false;
            cbEntreFechaMayor.Visible = false;
            cbEntreFechaMenor.Visible = false;
            lblEjemploFecha.Visible = false;
            chboxOpcion4.Visible = false;
            chboxOpcion5.Visible = false;
            lblEntreFechas.Visible = false;
            lblFechaEntreMayorEjemplo.Visible = false;
            lblFechaEntreMenorEjemplo.Visible = false;
            cbOperadorCampo.Visible = false;
            lblEjemploCampo.Visible = false;
            txtCampoBorrar.Visible = false;
            cbCampoLista.Visible = false;
            cbOperadorFechaNombre.Visible = false;
            cbOperadorEntreFechaNombre.Visible = false;
        }

        /// <summary>
        /// Connects with the typed URL and credentials, fills cbListOrigen with the site's lists and
        /// shows the controls that AppShareEmpyListItem_Load hid.
        /// </summary>
        private void btnConectSiteSearch_Click(object sender, EventArgs e)
        {
            lblErrorApp.Visible = false;
            lblErrorApp.Text = "";
            lblSiteSearchError.Visible = false;
            lblSiteSearchError.Text = "";

            // All three connection fields must be non-empty. GetContextOrigen also needs a
            // backslash in the user field, since it takes the part after it as the user name;
            // without one it logs the error and returns null.
            if (txturlSiteSearch.Text != string.Empty && txtUserSiteSearch.Text != string.Empty && txtPasswordSiteSearch.Text != string.Empty)
            {
                // The connecting panel is made visible first, and StartProgress pumps pending
                // messages so the panel is painted before the blocking server calls below.
                grpBoxCargandoOrigen.Visible = true;
                this.StartProgress();

                // Null here means the URL or credentials failed during the test round trip that
                // GetContextOrigen makes.
                ClientContext context = GetContextOrigen();

                if (context != null)
                {
                    ListCollection listas = context.Web.Lists;
                    context.Load(listas);
                    // A single request loads every list of the web; before ExecuteQuery runs, the
                    // collection holds no data on the client.
                    context.ExecuteQuery();

                    // Value and Titulo both hold the list title, because the delete click and
                    // cbListOrigen_SelectedIndexChanged find the list again with GetByTitle.
                    var listArray = listas.Select(lista => new AtributosList { Value = lista.Title, Titulo = lista.Title }).ToList();

                    // The placeholder row comes first, so the delete click asks for a list.
                    listArray.Insert(0, new AtributosList() { Value = "Seleccione", Titulo = "Seleccione" });

                    // ValueMember and DisplayMember are set before DataSource, so the bound rows
                    // show Titulo and SelectedValue returns Value.
                    cbListOrigen.ValueMember = "Value";
                    cbListOrigen.DisplayMember = "Titulo";
                    cbListOrigen.DataSource = listArray;

                    // Reveals the filter controls. The delete click reads cbListOrigen.Visible as
                    // the sign that this connect step has succeeded.
                    foreach (Control control in new Control[] { cbListOrigen, lblListOrigen, lblListEjemplo, lblOpciones, lblNota, chboxOpcion1, cbOperadorId, txtIdBorrar, lblEjemploId, chboxOpcion2, cbEntreIdMayor, cbEntreIdMenor, txtIdEntreMenor, txtIdEntreMayor, lblEntreIds, lblIdEntreMayorEjemplo, lblIdEntreMenorEjemplo, chboxOpcion3, cbOperadorFecha, dtmFechaBorrar, dtmFechaEntreMayor, dtmFechaEntreMenor, cbEntreFechaMayor, cbEntreFechaMenor, lblEjemploFecha, chboxOpcion4, chboxOpcion5, lblEntreFechas, lblFechaEntreMayorEjemplo, lblFechaEntreMenorEjemplo, cbOperadorCampo, lblEjemploCampo, txtCampoBorrar, cbCampoLista, cbOperadorFechaNombre, cbOperadorEntreFechaNombre })
                    {
                        control.Visible = true;
                    }
                }
                else
                {
                    // GetContextOrigen has already written the error in lblSiteSearchError.
                    lblSiteSearchError.Visible = true;
                    // The red message carries errorInforme, which ReportarErrores set while
                    // GetContextOrigen was failing.
                    lblErrorApp.Visible = true;
                    lblErrorApp.ForeColor = System.Drawing.Color.Red;
                    lblErrorApp.Text = errorInforme;
                }

                // The panel is hidden and the cursor restored on both the success and the failure
                // branch.
                grpBoxCargandoOrigen.Visible = false;
                this.CloseProgress();
            }
            else
            {
                // With any field empty, nothing is sent to the server and only this message is
                // shown.
                lblSiteSearchError.Visible = true;
                lblSiteSearchError.ForeColor = System.Drawing.Color.Red;
                lblSiteSearchError.Text = "Todos los campos son requeridos";
            }
        }

        /// <summary>
        /// Deletes items from the list picked in cbListOrigen. The checks run in order: the three
        /// connection fields are filled, the connect click has already succeeded, a real list is
        /// chosen and a fresh context opens. Then the checked filter option becomes a CAML
        /// fragment, the matching items are read and each is deleted with its own request.
        /// blnFinalizo records a run that reached the end without an exception, so the closing
        /// message box appears only then.
        /// </summary>
        private void btnVaciarListItems_Click(object sender, EventArgs e)
        {
            lblErrorApp.Visible = false;
            lblErrorApp.Text = "";
            // The connection fields are locked while deleting, so the URL and user that
            // GetContextOrigen reads cannot change mid-run. The tail of this method re-enables
            // them on every path.
            txturlSiteSearch.Enabled = false;
            txtUserSiteSearch.Enabled = false;
            txtPasswordSiteSearch.Enabled = false;
            cbListOrigen.Enabled = true;
            grpBoxMigrar.Visible = true;
            bool blnFinalizo = false;
            this.StartProgress();

            if (txturlSiteSearch.Text != string.Empty && txtUserSiteSearch.Text != string.Empty && txtPasswordSiteSearch.Text != string.Empty)
            {

                // Only a successful connect click makes cbListOrigen visible, so its visibility
                // stands for "already connected".
                if (cbListOrigen.Visible == true)
                {
                    lblErrorApp.Visible = true;
                    lblErrorApp.ForeColor = System.Drawing.Color.Green;
                    lblErrorApp.Text = "";

                    lblSiteSearchError.Visible = true;
                    lblSiteSearchError.ForeColor = System.Drawing.Color.Green;
                    lblSiteSearchError.Text = "";

                    // The placeholder row's Value is "Seleccione", so choosing it stops here with
                    // a message instead of querying a list of that name.
                    if (cbListOrigen.SelectedValue.ToString()!= "Seleccione")
                    {
                        // The context from the connect click was a local there and is gone, so a
                        // new one is opened. If that fails, the user sees "Vuelva a conectarse".
                        ClientContext contexListEmptyFrom = GetContextOrigen();

                        var webListEmptyFrom = contexListEmptyFrom != null ? contexListEmptyFrom.Web : null;

                        lblErrorApp.Visible = true;
                        lblErrorApp.ForeColor = System.Drawing.Color.Green;
                        lblErrorApp.Text = "";

                        if (contexListEmptyFrom != null)
                        {
                            CamlQuery camlQuerFrom = new CamlQuery();
                            string strCamlQuery = string.Empty;
                            string strQueryRight = string.Empty;
                            string strQueryBetweenLeft = string.Empty;
                            string strQueryBetweenRight = string.Empty;
                            // blnNoCampoLista blocks the query when the field option has no field
                            // chosen. blnNoCriterioSeleccionado and blnNoContenga switch to the
                            // match-all query built below.
                            bool blnNoCampoLista = false;
                            bool blnNoCriterioSeleccionado = false;
                            bool blnNoContenga = false;

                            // Each filter block runs only when its own box is the sole one
                            // checked. The CheckedChanged handlers keep at most one box checked,
                            // so at most one block sets strCamlQuery.
                            if (chboxOpcion1.Checked == true && chboxOpcion2.Checked == false && chboxOpcion3.Checked == false && chboxOpcion5.Checked == false && chboxOpcion4.Checked == false)
                            {
                                // ConvertirOperador maps the shown symbol to a CAML element name.
                                // With no selected item, ?. passes null, which maps to an empty
                                // string.
                                strQueryRight = ConvertirOperador(cbOperadorId.SelectedItem?.ToString());
                                // For example, ">=" with ID 10 gives <Geq><FieldRef Name='ID'
                                // /><Value Type='Counter'>10</Value></Geq>. The ID text goes in as
                                // typed.
                                strCamlQuery = "<" + strQueryRight + "><FieldRef Name='ID' /><Value Type='Counter'>" + txtIdBorrar.Text + "</Value></" + strQueryRight + ">";

                            }

                            if (chboxOpcion1.Checked == false && chboxOpcion2.Checked == true && chboxOpcion3.Checked == false && chboxOpcion5.Checked == false && chboxOpcion4.Checked == false)
                            {
                                strQueryBetweenLeft = ConvertirOperador(cbEntreIdMayor.SelectedItem?.ToString());
                                strQueryBetweenRight = ConvertirOperador(cbEntreIdMenor.SelectedItem?.ToString());

                                // The two comparisons are joined with And, so ">" 1 and "<" 5
                                // matches IDs 2, 3 and 4, while ">=" 1 and "<=" 5 matches 1
                                // through 5.
                                strCamlQuery = "<And><" + strQueryBetweenLeft + "><FieldRef Name='ID'  /><Value Type='Counter'>" + txtIdEntreMayor.Text + "</Value></" + strQueryBetweenLeft + "><" + strQueryBetweenRight + "><FieldRef Name='ID'  /><Value Type='Counter'>" + txtIdEntreMenor.Text + "</Value></" + strQueryBetweenRight + "></And>";

                            }

                            if (chboxOpcion1.Checked == false && chboxOpcion2.Checked == false && chboxOpcion3.Checked == true && chboxOpcion5.Checked == false && chboxOpcion4.Checked == false)
                            {
                                strQueryRight = ConvertirOperador(cbOperadorFecha.SelectedItem?.ToString());
                                string strCampo = "Created";

                                // Only a selected "Creado" keeps Created. Any other choice,
                                // including no selected item, filters on Modified.
                                if (cbOperadorFechaNombre.SelectedItem?.ToString()=="Creado")
                                {
                                    strCampo = "Created";
                                } else
                                {
                                    strCampo = "Modified";
                                }

                                // Date drops the time of day, yyyy-MM-dd writes the day in ISO
                                // form, and IncludeTimeValue='false' compares dates only. For
                                // example, ">" with 1 May 2017 gives <Gt> on the chosen field with
                                // the value 2017-05-01.
                                strCamlQuery = "<" + strQueryRight + "><FieldRef Name='"+strCampo+"' /><Value Type='DateTime' IncludeTimeValue='false'>" + dtmFechaBorrar.Value.Date.ToString("yyyy-MM-dd") + "</Value></" + strQueryRight + ">";

                            }

                            if (chboxOpcion1.Checked == false && chboxOpcion2.Checked == false && chboxOpcion3.Checked == false && chboxOpcion5.Checked == false && chboxOpcion4.Checked == true)
                            {
                                // Same And pairing as the ID range, applied to a date field. For
                                // example, ">=" 2017-05-01 with "<" 2018-01-13 covers the days
                                // from the first date up to the day before the second.
                                strQueryBetweenLeft = ConvertirOperador(cbEntreFechaMayor.SelectedItem?.ToString());
                                strQueryBetweenRight = ConvertirOperador(cbEntreFechaMenor.SelectedItem?.ToString());

                                string strCampo = "Created";

                                if (cbOperadorEntreFechaNombre.SelectedItem?.ToString() == "Creado")
                                {
                                    strCampo = "Created";
                                }
                                else
                                {
                                    strCampo = "Modified";
                                }



                                strCamlQuery = "<And><" + strQueryBetweenLeft + "><FieldRef Name='"+strCampo+"'  /><Value Type='DateTime' IncludeTimeValue='false'>" + dtmFechaEntreMayor.Value.Date.ToString("yyyy-MM-dd") + "</Value></" + strQueryBetweenLeft + "><" + strQueryBetweenRight + "><FieldRef Name='"+strCampo+"'  /><Value Type='DateTime' IncludeTimeValue='false'>" + dtmFechaEntreMenor.Value.Date.ToString("yyyy-MM-dd") + "</Value></" + strQueryBetweenRight + "></And>";

                            }



                            if (chboxOpcion1.Checked == false && chboxOpcion2.Checked == false && chboxOpcion3.Checked == false && chboxOpcion5.Checked == true && chboxOpcion4.Checked == false)
                            {
                                // The field option compares one chosen list field with the typed
                                // text using =, !=, Contenga or NoContenga.
                                strQueryRight = ConvertirOperador(cbOperadorCampo.SelectedItem?.ToString());
                                // CAML has no negated Contains: for "NoContenga" the items that
                                // contain the text are read, and every other item is deleted.
                                if (strQueryRight == "NotIncludes")
                                {
                                    blnNoContenga = true;
                                    strQueryRight = "Contains";
                                }
                                // The placeholder row of cbCampoLista has no Value, so choosing
                                // it, or never loading the fields, leaves SelectedValue null.
                                if (cbCampoLista.SelectedValue==null)
                                {
                                    lblErrorApp.Visible = true;
                                    lblErrorApp.ForeColor = System.Drawing.Color.Red;
                                    lblErrorApp.Text = "Debe seleccionar el campo de  la lista";
                                    blnNoCampoLista = true;
                                }
                                else
                                {
                                    // The Value was built as InternalName|TypeAsString in
                                    // cbListOrigen_SelectedIndexChanged, so part 0 names the field
                                    // and part 1 gives the CAML value type. For example,
                                    // Title|Text gives FieldRef Title with Value Type Text.
                                    string[] strValueTipo = cbCampoLista.SelectedValue.ToString().Split(new string[] { "|" }, StringSplitOptions.None);
                                    // SecurityElement.Escape turns &, <, >, quotes and apostrophes
                                    // into XML entities, so the typed text stays inside the Value
                                    // element.
                                    strCamlQuery = "<" + strQueryRight + "><FieldRef Name='" + strValueTipo[0] + "' /><Value Type='" + strValueTipo[1] + "'>" + System.Security.SecurityElement.Escape(txtCampoBorrar.Text) + "</Value></" + strQueryRight + ">";

                                }

                            }

                            // With no box checked, strCamlQuery stays empty, and this flag routes
                            // to the match-all query below.
                            if (chboxOpcion1.Checked == false && chboxOpcion2.Checked == false && chboxOpcion3.Checked == false && chboxOpcion5.Checked == false && chboxOpcion4.Checked == false)
                            {
                                blnNoCriterioSeleccionado = true;
                            }



                                // The query runs unless the field option had no field chosen; that
                                // case goes to the else branch, which only shows messages.
                                if (blnNoCampoLista==false)
                            {

                                // Wraps the fragment into a full view. Its text is copied into
                                // camlQueryConservar before any replacement below.
                                camlQuerFrom.ViewXml = "<View><Query><Where>" + strCamlQuery + "</Where></Query></View>";
                                // For "NoContenga" this view finds the items to keep.
                                CamlQuery camlQueryConservar = new CamlQuery() { ViewXml = camlQuerFrom.ViewXml };

                                if (blnNoCriterioSeleccionado==true || blnNoContenga==true)
                                {
                                    // With no filter checked, ID >= 0 matches every item, so the
                                    // whole list is deleted, as the form's note warns. For
                                    // "NoContenga" the whole list is read, less the items to keep.
                                    camlQuerFrom.ViewXml = "<View><Query><Where><Geq><FieldRef Name='ID' /><Value Type='Counter'>0</Value></Geq></Where></Query></View>";

                                }


                                try
                                {
                                    // GetByTitle uses the title held in the selected row. A title
                                    // that is not found only surfaces at ExecuteQuery and is
                                    // handled by the catch below.
                                    List listToMigrateFrom = webListEmptyFrom.Lists.GetByTitle(cbListOrigen.SelectedValue.ToString());
                                    ListItemCollection listItemCollection = listToMigrateFrom.GetItems(camlQuerFrom);

                                    contexListEmptyFrom.Load(listItemCollection);
                                    // For "NoContenga" the items to keep come in the same round trip.
                                    ListItemCollection itemsConservar = listToMigrateFrom.GetItems(camlQueryConservar);
                                    // itemsConservar is loaded only for NoContenga; in every other
                                    // case it is never requested or read.
                                    if (blnNoContenga == true)
                                    {
                                        contexListEmptyFrom.Load(itemsConservar);
                                    }

                                    // One round trip fetches the items to delete and, for
                                    // NoContenga, the items to keep.
                                    contexListEmptyFrom.ExecuteQuery();
                                    // For example, with NoContenga "abc", the whole-list read
                                    // gives IDs 1, 2 and 3, and the Contains read gives 2, so
                                    // items 1 and 3 are deleted.
                                    List<int> idsConservar = blnNoContenga == true ? itemsConservar.Select(item => item.Id).ToList() : new List<int>();
                                    // An empty result skips the loop but still counts as a
                                    // finished run and shows the success message.
                                    if (listItemCollection.Count > 0)
                                    {
                                        // This Where runs on the client over the items already
                                        // loaded. Outside NoContenga, idsConservar is empty, so
                                        // every loaded item is deleted.
                                        foreach (var listItem in listItemCollection.Where(item => !idsConservar.Contains(item.Id)))
                                        {
                                            // Each item is looked up again by ID on the list
                                            // object, and the delete is sent in a request of its
                                            // own.
                                            ListItem ItemtoDelete = listToMigrateFrom.GetItemById(listItem.Id);

                                            ItemtoDelete.DeleteObject();
                                            // If one delete fails, the loop stops there and the catch
                                            // below shows the error. Items already deleted stay
                                            // deleted and nothing is rolled back.
                                            contexListEmptyFrom.ExecuteQuery();
                                        }
                                    }
                                    lblErrorApp.Visible = true;
                                    lblErrorApp.ForeColor = System.Drawing.Color.Green;
                                    lblErrorApp.Text = "El proceso ha finalizado";
                                    // Set only after the loop has finished, so the message box
                                    // below appears only for a run without exceptions.
                                    blnFinalizo = true;
                                }
                                catch (Exception ex)
                                {
                                    // The exception is logged first, so errorInforme holds the log
                                    // file path before it is appended to the on-screen message.
                                    ReportarErrores(ex.Message + "Error al vaciar la lista", "Error al borrar items de Sharepoint");
                                    lblErrorApp.Visible = true;
                                    lblErrorApp.ForeColor = System.Drawing.Color.Red;
                                    lblErrorApp.Text = "Error no se pudo vaciar la lista, detalle del error " + ex.Message + errorInforme;
                                }
                            } else
                            {
                                // Reached only when the field option had no field chosen. The
                                // block below repeats that check so the more specific message
                                // replaces the general one.
                                lblErrorApp.Visible = true;
                                lblErrorApp.ForeColor = System.Drawing.Color.Red;
                                lblErrorApp.Text = "Debe de ingresar los datos requeridos";

                                if (chboxOpcion1.Checked == false && chboxOpcion2.Checked == false && chboxOpcion3.Checked == false && chboxOpcion5.Checked == true && chboxOpcion4.Checked == false)
                                {
                                    strQueryRight = ConvertirOperador(cbOperadorCampo.SelectedItem?.ToString());
                                    if (cbCampoLista.SelectedValue == null)
                                    {
                                        lblErrorApp.Visible = true;
                                        lblErrorApp.ForeColor = System.Drawing.Color.Red;
                                        lblErrorApp.Text = "Debe seleccionar el campo de  la lista";
                                        blnNoCampoLista = false;
                                    }

                                }

                            }

                        }
                        else
                        {
                            // GetContextOrigen returned null; its own error text is already in
                            // lblSiteSearchError.
                            lblErrorApp.Visible = true;
                            lblErrorApp.ForeColor = System.Drawing.Color.Red;
                            lblErrorApp.Text = "Vuelva a conectarse";
                        }

                    }
                    else
                    {
                        // The placeholder row is still selected in cbListOrigen.
                        lblErrorApp.Visible = true;
                        lblErrorApp.ForeColor = System.Drawing.Color.Red;
                        lblErrorApp.Text = "Debe selecionar una lista";
                    }

                }
                else
                {
                    // cbListOrigen is still hidden, which means no connect click has succeeded
                    // yet.
                    lblErrorApp.Visible = true;
                    lblErrorApp.ForeColor = System.Drawing.Color.Red;
                    lblErrorApp.Text = "Primero debe dar clic en el bòton conectar";

                    lblSiteSearchError.Visible = true;
                    lblSiteSearchError.ForeColor = System.Drawing.Color.Red;
                    lblSiteSearchError.Text = "Primero debe dar clic en el bòton conectar";
                }

            }
            else
            {
                // Same empty-field rule as the connect click, checked again because the fields can
                // be edited after connecting.
                lblErrorApp.Visible = true;
                lblErrorApp.ForeColor = System.Drawing.Color.Red;
                lblErrorApp.Text = "Todos los campos son requeridos";

                lblSiteSearchError.Visible = true;
                lblSiteSearchError.ForeColor = System.Drawing.Color.Red;
                lblSiteSearchError.Text = "Todos los campos son requeridos";

            }

            // Runs on every path, since the query and the deletes catch their errors, so the inputs
            // are re-enabled and the busy panel is hidden again.
            this.CloseProgress();
            grpBoxMigrar.Visible = false;
            txturlSiteSearch.Enabled = true;
            txtUserSiteSearch.Enabled = true;
            txtPasswordSiteSearch.Enabled = true;
            // The message box appears only after the deletes ran without an exception.
            if (blnFinalizo==true)
            {
                MessageBox.Show("El proceso ha finalizado");
            }

        }

        /// <summary>
        /// Row type bound to the combo boxes. Value is what SelectedValue returns and Titulo is
        /// what the user sees; for lists both hold the title, and for fields Value holds
        /// InternalName|TypeAsString.
        /// </summary>
        public class AtributosList
        {
            public string Value { get; set; }
            public string Titulo { get; set; }
        }

        /// <summary>
        /// Fills cbCampoLista with the fields of the picked list, so the field filter can name one.
        /// It opens a fresh context and, for a real list, loads the list and its field collection
        /// in one request, keeps the fields not marked Hidden and sorts them by Title.
        /// </summary>
        private void cbListOrigen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new context and a web load are made on every selection change, including a change
            // to the placeholder row.
            ClientContext context = GetContextOrigen();
            if (context != null)
            {
                Web web = context.Web;
                context.Load(web);
                context.ExecuteQuery();
            }
            if (cbListOrigen.SelectedValue.ToString() != "Seleccione")
            {
                if (context != null)
                {
                    // The list is found again by the title stored as the row's Value.
                    List sourceList = context.Web.Lists.GetByTitle(cbListOrigen.SelectedValue.ToString());


                    FieldCollection sourceFields = sourceList.Fields;
                    context.Load(sourceList);
                    context.Load(sourceFields);
                    context.ExecuteQuery();

                    // For example, a visible field titled Title, with internal name Title and type
                    // Text, becomes a row showing Title with the Value Title|Text.
                    var listaAtributos = sourceFields.Where(field => field.Hidden == false).OrderBy(field => field.Title).Select(field => new AtributosList { Value = field.InternalName + "|" + field.TypeAsString, Titulo = field.Title });


                    var listArray = listaAtributos.ToList();

                    // This row leaves Value null, which the delete click reads as no field chosen.
                    listArray.Insert(0, new AtributosList() { Titulo = "Seleccione" });

                    cbCampoLista.ValueMember = "Value";
                    cbCampoLista.DisplayMember = "Titulo";
                    cbCampoLista.DataSource = listArray;

                    

                }
                else
                {
                    // Reached when GetContextOrigen returned null for a real list choice.
                    lblSiteSearchError.Visible = true;
                    lblSiteSearchError.ForeColor = System.Drawing.Color.Red;
                    lblSiteSearchError.Text = "No fué posible conectarse al sitio, intente conectarse nuevamente";

                }

            }
        }

        /// <summary>
        /// Appends one entry to a log file per calendar day under path. The date part is day, month
        /// and year, two digits each for day and month, so 1 Dec 2018 gives log01122018.txt.
        /// </summary>
        public static void ReportarErrores(string mensageError, string tipoError)
        {
            // The file name uses the current day, so all entries of one day go to the same file.
            // The true argument below opens it in append mode and keeps earlier entries.
            try
            {
                string fecha = System.DateTime.Now.ToString("ddMMyyyy");


                // errorInforme is set before the write, so callers show this path even if the
                // write then fails.
                errorInforme = " Revisar el informe de errores en la siguiente ruta " + path + @"\log" + fecha + ".txt";
                using (StreamWriter swElmah = new StreamWriter(path + @"\log" + fecha + ".txt", true))
                {
                    swElmah.Flush();
                    // The Fecha line uses unpadded day/month/year, so 1 Dec 2018 is written as
                    // 1/12/2018, unlike the padded file name.
                    swElmah.WriteLine("Fecha :" + System.DateTime.Now.Day.ToString() + "/" + System.DateTime.Now.Month.ToString() + "/" + System.DateTime.Now.Year.ToString());
                    swElmah.WriteLine(tipoError);
                    swElmah.WriteLine(mensageError);
                    swElmah.WriteLine("------------------");
                    swElmah.Close();
                }


            }
            catch (Exception ex)
            {
                // If the first write throws, a second attempt appends a note about file
                // permissions to a file with the same name.
                string fecha1 = System.DateTime.Now.ToString("ddMMyyyy");
                using (StreamWriter swElmah1 = new StreamWriter(path + @"\log" + fecha1 + ".txt", true))
                {
                    swElmah1.Flush();
                    swElmah1.WriteLine("No se tienen  permisos a los archivos");
                    swElmah1.WriteLine(ex.Message + "No se tienen  permisos a los archivos");
                    swElmah1.WriteLine("No se tienen  permisos a los archivos");
                    swElmah1.Close();
                }

            }
        }

        public ClientContext GetContextOrigen()
        {

            try
            {
                var url = txturlSiteSearch.Text.Trim();

                var user = txtUserSiteSearch.Text.Trim().Split(new string[] { "\\" }, StringSplitOptions.None)[1];
                var domain = txtUserSiteSearch.Text.Trim().Split(new string[] { "\\" }, StringSplitOptions.None)[0];

                var password = txtPasswordSiteSearch.Text.Trim();

                // A NetworkCredential carrying the domain, used for Windows sign-in to the site.
                var cred = new NetworkCredential(user, password, domain);
                // clientContext is returned open, since the callers go on loading through it.
                ClientContext clientContext = new ClientContext(url);
                // Default mode sends these Credentials, and the handler attached below adds a
                // header to every request this context makes.
                clientContext.AuthenticationMode = ClientAuthenticationMode.Default;
                clientContext.Credentials = cred;
                clientContext.ExecutingWebRequest += clientContext_ExecutingWebRequest;
                // An ExecuteQuery with nothing loaded is a round trip that proves the URL and
                // credentials work before the context is handed out.
                clientContext.ExecuteQuery();


                return clientContext;
            }
            catch (Exception ex)
            {
                lblSiteSearchError.Text = "Error no se puedo conectar al sitio, detalle del error " + ex.Message;
                lblSiteSearchError.ForeColor = System.Drawing.Color.Red;

                ReportarErrores(ex.Message + "Error al cargar información", "Error al cargar contento de Sharepoint");

                return null;
            }
        }

        /// <summary>
        /// Attached to each context from GetContextOrigen. It adds X-FORMS_BASED_AUTH_ACCEPTED with
        /// "f" to every outgoing request, which SharePoint reads as the client not accepting forms
        /// sign-in, so a site with several sign-in methods answers with Windows authentication.
        /// </summary>
        static void clientContext_ExecutingWebRequest(object sender, WebRequestEventArgs e)
        {
            try
            {
                // Set Header X-FORMS_BASED_AUTH_ACCEPTED
                e.WebRequestExecutor.WebRequest.Headers.Add("X-FORMS_BASED_AUTH_ACCEPTED", "f");
            }
            catch
            {
                // The catch only rethrows, so a header failure reaches the caller of ExecuteQuery
                // unchanged.
                throw;

            }

        }

        /// <summary>
        /// Builds a NetworkCredential from the user field split at the backslash, domain first, as
        /// GetContextOrigen does, but without contacting the site.
        /// </summary>
        public NetworkCredential GetCredentialsOrigen()
        {
            var user = txtUserSiteSearch.Text.Trim().Split(new string[] { "\\" }, StringSplitOptions.None)[1];
            var domain = txtUserSiteSearch.Text.Trim().Split(new string[] { "\\" }, StringSplitOptions.None)[0];

            var password = txtPasswordSiteSearch.Text.Trim().Split(new string[] { "\\" }, StringSplitOptions.None)[0];

            var cred = new NetworkCredential(user, password, domain);

            return cred;

        }

        /// <summary>
        /// Shows the wait cursor, sleeps 200 ms and pumps pending window messages with DoEvents, so
        /// panels made visible just before are painted. The SharePoint calls that follow block the
        /// UI thread.
        /// </summary>
        private void StartProgress()
        {

            this.Cursor = Cursors.WaitCursor;
            System.Threading.Thread.Sleep(200);
            System.Windows.Forms.Application.DoEvents();

        }
        /// <summary>
        /// Restores the default cursor between two 200 ms pauses, then pumps messages so the
        /// changes repaint. Each call blocks the UI thread for about 400 ms.
        /// </summary>
        private void CloseProgress()
        {
            System.Threading.Thread.Sleep(200);
            this.Cursor = Cursors.Default;
            System.Threading.Thread.Sleep(200);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Setting KeyChar to '\0' drops typed characters, so this combo changes only by picking
        /// from its list. The other combo KeyPress handlers below do the same for their own combos.
        /// </summary>
        private void cbListOrigen_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbOperadorId_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbEntreIdMayor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbOperadorFecha_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbEntreFechaMayor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbOperadorCampo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        private void cbCampoLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }

        /// <summary>
        /// Maps the symbol or word shown in the operator combos to a CAML comparison element name,
        /// for example "&gt;=" to Geq and "Contenga" to Contains. The inputs are distinct, so at
        /// most one branch matches. Anything else, including null, returns an empty string.
        /// </summary>
        public string ConvertirOperador(string operador)
        {
            string strConversionOperador = string.Empty;

            if (operador== "=")
            {
                strConversionOperador = "Eq";
            }

            if (operador == ">")
            {
                strConversionOperador = "Gt";
            }

            if (operador == ">=")
            {
                strConversionOperador = "Geq";
            }

            if (operador == "<")
            {
                strConversionOperador = "Lt";
            }

            if (operador == "<=")
            {
                strConversionOperador = "Leq";
            }

            if (operador == "!=")
            {
                strConversionOperador = "Neq";
            }

            if (operador == "Contenga")
            {
                strConversionOperador = "Contains";
            }

            if (operador == "NoContenga")
            {
                // "NoContenga" becomes NotIncludes, which the delete click reads as a negated
                // Contains.
                strConversionOperador = "NotIncludes";
            }

            return strConversionOperador;

        }

        /// <summary>
        /// Control keys such as Backspace, digits and '.' pass through; setting Handled drops every
        /// other typed key.
        /// </summary>
        private void txtIdBorrar_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!Char.IsControl(e.KeyChar)&& !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter as txtIdBorrar_KeyPress, for the lower end of the ID range that is
        /// paired with "&gt;" or "&gt;=".
        /// </summary>
        private void txtIdEntreMayor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same key filter, for the upper end of the ID range that is paired with "&lt;" or
        /// "&lt;=".
        /// </summary>
        private void txtIdEntreMenor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar)  && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checking one option unchecks the four others, so at most one filter option is on, which
        /// the delete click's sole-checked tests rely on. The unchecks raise the other handlers,
        /// but those act only when their own box becomes checked, so no chain follows.
        /// </summary>
        private void chboxOpcion1_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxOpcion1.Checked==true)
            {
                chboxOpcion2.Checked = false;
                chboxOpcion3.Checked = false;
                chboxOpcion4.Checked = false;
                chboxOpcion5.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusivity rule, for the ID range option.
        /// </summary>
        private void chboxOpcion2_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxOpcion2.Checked == true)
            {
                chboxOpcion1.Checked = false;
                chboxOpcion3.Checked = false;
                chboxOpcion4.Checked = false;
                chboxOpcion5.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusivity rule, for the single date option.
        /// </summary>
        private void chboxOpcion3_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxOpcion3.Checked == true)
            {
                chboxOpcion1.Checked = false;
                chboxOpcion2.Checked = false;
                chboxOpcion4.Checked = false;
                chboxOpcion5.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusivity rule, for the date range option.
        /// </summary>
        private void chboxOpcion4_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxOpcion4.Checked == true)
            {
                chboxOpcion1.Checked = false;
                chboxOpcion2.Checked = false;
                chboxOpcion3.Checked = false;
                chboxOpcion5.Checked = false;
            }
        }

        /// <summary>
        /// Same exclusivity rule, for the field value option.
        /// </summary>
        private void chboxOpcion5_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxOpcion5.Checked == true)
            {
                chboxOpcion1.Checked = false;
                chboxOpcion2.Checked = false;
                chboxOpcion3.Checked = false;
                chboxOpcion4.Checked = false;
            }
        }

        /// <summary>
        /// Designer container for disposable components. InitializeComponent never assigns it, so
        /// it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components, if any, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its position, size, items and default text, and wires the
        /// Load, Click, KeyPress, CheckedChanged and SelectedIndexChanged handlers. The operator
        /// combos get their items here: for example, cbOperadorCampo lists =, !=, Contenga and
        /// NoContenga, and each of these maps to an element name in ConvertirOperador.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppShareEmpyListItem));
            this.grpBoxOrigen = new System.Windows.Forms.GroupBox();
            this.grpBoxCargandoOrigen = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCredencialesOrigen = new System.Windows.Forms.Label();
            this.lblSiteSearchError = new System.Windows.Forms.Label();
            this.txturlSiteSearch = new System.Windows.Forms.TextBox();
            this.lblSiteSearchExample = new System.Windows.Forms.Label();
            this.lblExamplePasswordSiteSearch = new System.Windows.Forms.Label();
            this.lblExampleUserSiteSearch = new System.Windows.Forms.Label();
            this.txtPasswordSiteSearch = new System.Windows.Forms.TextBox();
            this.txtUserSiteSearch = new System.Windows.Forms.TextBox();
            this.btnConectSiteSearch = new System.Windows.Forms.Button();
            this.lblOrigen = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pboxMigrarLogo = new System.Windows.Forms.PictureBox();
            this.lblErrorApp = new System.Windows.Forms.TextBox();
            this.grpBoxMigrar = new System.Windows.Forms.GroupBox();
            this.pboxMigrar = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnVaciarListItems = new System.Windows.Forms.Button();
            this.cbListOrigen = new System.Windows.Forms.ComboBox();
            this.lblListOrigen = new System.Windows.Forms.Label();
            this.lblOpciones = new System.Windows.Forms.Label();
            this.chboxOpcion1 = new System.Windows.Forms.CheckBox();
            this.txtIdBorrar = new System.Windows.Forms.TextBox();
            this.cbOperadorId = new System.Windows.Forms.ComboBox();
            this.lblEjemploId = new System.Windows.Forms.Label();
            this.lblListEjemplo = new System.Windows.Forms.Label();
            this.lblNota = new System.Windows.Forms.Label();
            this.chboxOpcion2 = new System.Windows.Forms.CheckBox();
            this.cbEntreIdMayor = new System.Windows.Forms.ComboBox();
            this.txtIdEntreMayor = new System.Windows.Forms.TextBox();
            this.lblEntreIds = new System.Windows.Forms.Label();
            this.cbEntreIdMenor = new System.Windows.Forms.ComboBox();
            this.txtIdEntreMenor = new System.Windows.Forms.TextBox();
            this.lblIdEntreMayorEjemplo = new System.Windows.Forms.Label();
            this.lblIdEntreMenorEjemplo = new System.Windows.Forms.Label();
            this.lblFechaEntreMenorEjemplo = new System.Windows.Forms.Label();
            this.lblFechaEntreMayorEjemplo = new System.Windows.Forms.Label();
            this.cbEntreFechaMenor = new System.Windows.Forms.ComboBox();
            this.lblEntreFechas = new System.Windows.Forms.Label();
            this.cbEntreFechaMayor = new System.Windows.Forms.ComboBox();
            this.chboxOpcion4 = new System.Windows.Forms.CheckBox();
            this.lblEjemploFecha = new System.Windows.Forms.Label();
            this.cbOperadorFecha = new System.Windows.Forms.ComboBox();
            this.chboxOpcion3 = new System.Windows.Forms.CheckBox();
            this.dtmFechaEntreMenor = new System.Windows.Forms.DateTimePicker();
            this.dtmFechaEntreMayor = new System.Windows.Forms.DateTimePicker();
            this.dtmFechaBorrar = new System.Windows.Forms.DateTimePicker();
            this.lblEjemploCampo = new System.Windows.Forms.Label();
            this.cbOperadorCampo = new System.Windows.Forms.ComboBox();
            this.txtCampoBorrar = new System.Windows.Forms.TextBox();
            this.chboxOpcion5 = new System.Windows.Forms.CheckBox();
            this.cbCampoLista = new System.Windows.Forms.ComboBox();
            this.cbOperadorFechaNombre = new System.Windows.Forms.ComboBox();
            this.cbOperadorEntreFechaNombre = new System.Windows.Forms.ComboBox();
            this.grpBoxOrigen.SuspendLayout();
            this.grpBoxCargandoOrigen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMigrarLogo)).BeginInit();
            this.grpBoxMigrar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMigrar)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxOrigen
            // 
            this.grpBoxOrigen.Controls.Add(this.grpBoxCargandoOrigen);
            this.grpBoxOrigen.Controls.Add(this.lblCredencialesOrigen);
            this.grpBoxOrigen.Controls.Add(this.lblSiteSearchError);
            this.grpBoxOrigen.Controls.Add(this.txturlSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.lblSiteSearchExample);
            this.grpBoxOrigen.Controls.Add(this.lblExamplePasswordSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.lblExampleUserSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.txtPasswordSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.txtUserSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.btnConectSiteSearch);
            this.grpBoxOrigen.Controls.Add(this.lblOrigen);
            this.grpBoxOrigen.Location = new System.Drawing.Point(16, 67);
            this.grpBoxOrigen.Name = "grpBoxOrigen";
            this.grpBoxOrigen.Size = new System.Drawing.Size(578, 192);
            this.grpBoxOrigen.TabIndex = 48;
            this.grpBoxOrigen.TabStop = false;
            // 
            // grpBoxCargandoOrigen
            // 
            this.grpBoxCargandoOrigen.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxCargandoOrigen.Controls.Add(this.pictureBox2);
            this.grpBoxCargandoOrigen.Controls.Add(this.label2);
            this.grpBoxCargandoOrigen.Location = new System.Drawing.Point(16, 71);
            this.grpBoxCargandoOrigen.Name = "grpBoxCargandoOrigen";
            this.grpBoxCargandoOrigen.Size = new System.Drawing.Size(348, 84);
            this.grpBoxCargandoOrigen.TabIndex = 56;
            this.grpBoxCargandoOrigen.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::AppShareEmptyListItem.Properties.Resources.cargandoapp;
            this.pictureBox2.Location = new System.Drawing.Point(30, 19);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.WaitOnLoad = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(116, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "Conectando................";
            // 
            // lblCredencialesOrigen
            // 
            this.lblCredencialesOrigen.AutoSize = true;
            this.lblCredencialesOrigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCredencialesOrigen.Location = new System.Drawing.Point(13, 71);
            this.lblCredencialesOrigen.Name = "lblCredencialesOrigen";
            this.lblCredencialesOrigen.Size = new System.Drawing.Size(80, 13);
            this.lblCredencialesOrigen.TabIndex = 53;
            this.lblCredencialesOrigen.Text = "Credenciales";
            // 
            // lblSiteSearchError
            // 
            this.lblSiteSearchError.Location = new System.Drawing.Point(13, 163);
            this.lblSiteSearchError.Name = "lblSiteSearchError";
            this.lblSiteSearchError.Size = new System.Drawing.Size(462, 26);
            this.lblSiteSearchError.TabIndex = 52;
            this.lblSiteSearchError.Text = "lblSiteSearchError";
            // 
            // txturlSiteSearch
            // 
            this.txturlSiteSearch.Location = new System.Drawing.Point(13, 30);
            this.txturlSiteSearch.Name = "txturlSiteSearch";
            this.txturlSiteSearch.Size = new System.Drawing.Size(342, 20);
            this.txturlSiteSearch.TabIndex = 51;
            // 
            // lblSiteSearchExample
            // 
            this.lblSiteSearchExample.AutoSize = true;
            this.lblSiteSearchExample.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSiteSearchExample.Location = new System.Drawing.Point(13, 53);
            this.lblSiteSearchExample.Name = "lblSiteSearchExample";
            this.lblSiteSearchExample.Size = new System.Drawing.Size(105, 13);
            this.lblSiteSearchExample.TabIndex = 50;
            this.lblSiteSearchExample.Text = "Example: htttp://Site";
            // 
            // lblExamplePasswordSiteSearch
            // 
            this.lblExamplePasswordSiteSearch.AutoSize = true;
            this.lblExamplePasswordSiteSearch.Location = new System.Drawing.Point(216, 111);
            this.lblExamplePasswordSiteSearch.Name = "lblExamplePasswordSiteSearch";
            this.lblExamplePasswordSiteSearch.Size = new System.Drawing.Size(99, 13);
            this.lblExamplePasswordSiteSearch.TabIndex = 49;
            this.lblExamplePasswordSiteSearch.Text = "Example: Password";
            // 
            // lblExampleUserSiteSearch
            // 
            this.lblExampleUserSiteSearch.AutoSize = true;
            this.lblExampleUserSiteSearch.Location = new System.Drawing.Point(11, 110);
            this.lblExampleUserSiteSearch.Name = "lblExampleUserSiteSearch";
            this.lblExampleUserSiteSearch.Size = new System.Drawing.Size(112, 13);
            this.lblExampleUserSiteSearch.TabIndex = 48;
            this.lblExampleUserSiteSearch.Text = "Example: domain\\user";
            // 
            // txtPasswordSiteSearch
            // 
            this.txtPasswordSiteSearch.Location = new System.Drawing.Point(219, 88);
            this.txtPasswordSiteSearch.Name = "txtPasswordSiteSearch";
            this.txtPasswordSiteSearch.PasswordChar = '*';
            this.txtPasswordSiteSearch.Size = new System.Drawing.Size(136, 20);
            this.txtPasswordSiteSearch.TabIndex = 47;
            // 
            // txtUserSiteSearch
            // 
            this.txtUserSiteSearch.Location = new System.Drawing.Point(13, 87);
            this.txtUserSiteSearch.Name = "txtUserSiteSearch";
            this.txtUserSiteSearch.Size = new System.Drawing.Size(200, 20);
            this.txtUserSiteSearch.TabIndex = 46;
            // 
            // btnConectSiteSearch
            // 
            this.btnConectSiteSearch.Location = new System.Drawing.Point(281, 132);
            this.btnConectSiteSearch.Name = "btnConectSiteSearch";
            this.btnConectSiteSearch.Size = new System.Drawing.Size(74, 23);
            this.btnConectSiteSearch.TabIndex = 45;
            this.btnConectSiteSearch.Text = "Conect";
            this.btnConectSiteSearch.UseVisualStyleBackColor = true;
            this.btnConectSiteSearch.Click += new System.EventHandler(this.btnConectSiteSearch_Click);
            // 
            // lblOrigen
            // 
            this.lblOrigen.AutoSize = true;
            this.lblOrigen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrigen.Location = new System.Drawing.Point(10, 14);
            this.lblOrigen.Name = "lblOrigen";
            this.lblOrigen.Size = new System.Drawing.Size(73, 13);
            this.lblOrigen.TabIndex = 44;
            this.lblOrigen.Text = "Sitio Origen";
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(123, 21);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(224, 13);
            this.lblTitulo.TabIndex = 47;
            this.lblTitulo.Text = "Permite vaciar una lista en SharePoint";
            // 
            // pboxMigrarLogo
            // 
            this.pboxMigrarLogo.Image = global::AppShareEmptyListItem.Properties.Resources.logo;
            this.pboxMigrarLogo.Location = new System.Drawing.Point(12, 6);
            this.pboxMigrarLogo.Name = "pboxMigrarLogo";
            this.pboxMigrarLogo.Size = new System.Drawing.Size(105, 57);
            this.pboxMigrarLogo.TabIndex = 46;
            this.pboxMigrarLogo.TabStop = false;
            // 
            // lblErrorApp
            // 
            this.lblErrorApp.BackColor = System.Drawing.SystemColors.Menu;
            this.lblErrorApp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblErrorApp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblErrorApp.Location = new System.Drawing.Point(12, 555);
            this.lblErrorApp.Multiline = true;
            this.lblErrorApp.Name = "lblErrorApp";
            this.lblErrorApp.ReadOnly = true;
            this.lblErrorApp.Size = new System.Drawing.Size(582, 37);
            this.lblErrorApp.TabIndex = 61;
            this.lblErrorApp.Text = "...";
            // 
            // grpBoxMigrar
            // 
            this.grpBoxMigrar.BackColor = System.Drawing.Color.Transparent;
            this.grpBoxMigrar.Controls.Add(this.pboxMigrar);
            this.grpBoxMigrar.Controls.Add(this.label5);
            this.grpBoxMigrar.Location = new System.Drawing.Point(166, 590);
            this.grpBoxMigrar.Name = "grpBoxMigrar";
            this.grpBoxMigrar.Size = new System.Drawing.Size(294, 70);
            this.grpBoxMigrar.TabIndex = 60;
            this.grpBoxMigrar.TabStop = false;
            // 
            // pboxMigrar
            // 
            this.pboxMigrar.Image = global::AppShareEmptyListItem.Properties.Resources.cargandoapp;
            this.pboxMigrar.Location = new System.Drawing.Point(6, 18);
            this.pboxMigrar.Name = "pboxMigrar";
            this.pboxMigrar.Size = new System.Drawing.Size(48, 48);
            this.pboxMigrar.TabIndex = 1;
            this.pboxMigrar.TabStop = false;
            this.pboxMigrar.WaitOnLoad = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(60, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(225, 22);
            this.label5.TabIndex = 0;
            this.label5.Text = "Vaciando lista items......";
            // 
            // btnVaciarListItems
            // 
            this.btnVaciarListItems.Location = new System.Drawing.Point(269, 633);
            this.btnVaciarListItems.Name = "btnVaciarListItems";
            this.btnVaciarListItems.Size = new System.Drawing.Size(75, 23);
            this.btnVaciarListItems.TabIndex = 59;
            this.btnVaciarListItems.Text = "Vaciar";
            this.btnVaciarListItems.UseVisualStyleBackColor = true;
            this.btnVaciarListItems.Click += new System.EventHandler(this.btnVaciarListItems_Click);
            // 
            // cbListOrigen
            // 
            this.cbListOrigen.FormattingEnabled = true;
            this.cbListOrigen.Location = new System.Drawing.Point(140, 269);
            this.cbListOrigen.Name = "cbListOrigen";
            this.cbListOrigen.Size = new System.Drawing.Size(454, 21);
            this.cbListOrigen.TabIndex = 63;
            this.cbListOrigen.SelectedIndexChanged += new System.EventHandler(this.cbListOrigen_SelectedIndexChanged);
            this.cbListOrigen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbListOrigen_KeyPress);
            // 
            // lblListOrigen
            // 
            this.lblListOrigen.AutoSize = true;
            this.lblListOrigen.Location = new System.Drawing.Point(13, 270);
            this.lblListOrigen.Name = "lblListOrigen";
            this.lblListOrigen.Size = new System.Drawing.Size(32, 13);
            this.lblListOrigen.TabIndex = 62;
            this.lblListOrigen.Text = "Lista:";
            // 
            // lblOpciones
            // 
            this.lblOpciones.AutoSize = true;
            this.lblOpciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpciones.Location = new System.Drawing.Point(12, 315);
            this.lblOpciones.Name = "lblOpciones";
            this.lblOpciones.Size = new System.Drawing.Size(133, 13);
            this.lblOpciones.TabIndex = 64;
            this.lblOpciones.Text = "Opciones Adicionales:";
            // 
            // chboxOpcion1
            // 
            this.chboxOpcion1.AutoSize = true;
            this.chboxOpcion1.Location = new System.Drawing.Point(15, 345);
            this.chboxOpcion1.Name = "chboxOpcion1";
            this.chboxOpcion1.Size = new System.Drawing.Size(98, 17);
            this.chboxOpcion1.TabIndex = 65;
            this.chboxOpcion1.Text = "Especificar ID?";
            this.chboxOpcion1.UseVisualStyleBackColor = true;
            this.chboxOpcion1.CheckedChanged += new System.EventHandler(this.chboxOpcion1_CheckedChanged);
            // 
            // txtIdBorrar
            // 
            this.txtIdBorrar.Location = new System.Drawing.Point(182, 342);
            this.txtIdBorrar.Name = "txtIdBorrar";
            this.txtIdBorrar.Size = new System.Drawing.Size(106, 20);
            this.txtIdBorrar.TabIndex = 66;
            this.txtIdBorrar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdBorrar_KeyPress);
            // 
            // cbOperadorId
            // 
            this.cbOperadorId.FormattingEnabled = true;
            this.cbOperadorId.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "!="});
            this.cbOperadorId.Location = new System.Drawing.Point(141, 343);
            this.cbOperadorId.Name = "cbOperadorId";
            this.cbOperadorId.Size = new System.Drawing.Size(35, 21);
            this.cbOperadorId.TabIndex = 67;
            this.cbOperadorId.Text = ">";
            this.cbOperadorId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbOperadorId_KeyPress);
            // 
            // lblEjemploId
            // 
            this.lblEjemploId.AutoSize = true;
            this.lblEjemploId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjemploId.Location = new System.Drawing.Point(180, 364);
            this.lblEjemploId.Name = "lblEjemploId";
            this.lblEjemploId.Size = new System.Drawing.Size(59, 13);
            this.lblEjemploId.TabIndex = 68;
            this.lblEjemploId.Text = "Example: 1";
            // 
            // lblListEjemplo
            // 
            this.lblListEjemplo.AutoSize = true;
            this.lblListEjemplo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblListEjemplo.Location = new System.Drawing.Point(139, 293);
            this.lblListEjemplo.Name = "lblListEjemplo";
            this.lblListEjemplo.Size = new System.Drawing.Size(115, 13);
            this.lblListEjemplo.TabIndex = 69;
            this.lblListEjemplo.Text = "Example: Nombre Lista";
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota.Location = new System.Drawing.Point(151, 315);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(338, 13);
            this.lblNota.TabIndex = 70;
            this.lblNota.Text = "Nota: Si no se selecciona ninguna opciòn se borran todos los registros";
            // 
            // chboxOpcion2
            // 
            this.chboxOpcion2.AutoSize = true;
            this.chboxOpcion2.Location = new System.Drawing.Point(14, 381);
            this.chboxOpcion2.Name = "chboxOpcion2";
            this.chboxOpcion2.Size = new System.Drawing.Size(111, 17);
            this.chboxOpcion2.TabIndex = 71;
            this.chboxOpcion2.Text = "Especificar entre?";
            this.chboxOpcion2.UseVisualStyleBackColor = true;
            this.chboxOpcion2.CheckedChanged += new System.EventHandler(this.chboxOpcion2_CheckedChanged);
            // 
            // cbEntreIdMayor
            // 
            this.cbEntreIdMayor.FormattingEnabled = true;
            this.cbEntreIdMayor.Items.AddRange(new object[] {
            ">",
            ">="});
            this.cbEntreIdMayor.Location = new System.Drawing.Point(142, 379);
            this.cbEntreIdMayor.Name = "cbEntreIdMayor";
            this.cbEntreIdMayor.Size = new System.Drawing.Size(35, 21);
            this.cbEntreIdMayor.TabIndex = 72;
            this.cbEntreIdMayor.Text = ">";
            this.cbEntreIdMayor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbEntreIdMayor_KeyPress);
            // 
            // txtIdEntreMayor
            // 
            this.txtIdEntreMayor.Location = new System.Drawing.Point(182, 381);
            this.txtIdEntreMayor.Name = "txtIdEntreMayor";
            this.txtIdEntreMayor.Size = new System.Drawing.Size(105, 20);
            this.txtIdEntreMayor.TabIndex = 73;
            this.txtIdEntreMayor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdEntreMayor_KeyPress);
            // 
            // lblEntreIds
            // 
            this.lblEntreIds.AutoSize = true;
            this.lblEntreIds.Location = new System.Drawing.Point(293, 387);
            this.lblEntreIds.Name = "lblEntreIds";
            this.lblEntreIds.Size = new System.Drawing.Size(12, 13);
            this.lblEntreIds.TabIndex = 74;
            this.lblEntreIds.Text = "y";
            // 
            // cbEntreIdMenor
            // 
            this.cbEntreIdMenor.FormattingEnabled = true;
            this.cbEntreIdMenor.Items.AddRange(new object[] {
            "<",
            "<="});
            this.cbEntreIdMenor.Location = new System.Drawing.Point(306, 380);
            this.cbEntreIdMenor.Name = "cbEntreIdMenor";
            this.cbEntreIdMenor.Size = new System.Drawing.Size(35, 21);
            this.cbEntreIdMenor.TabIndex = 75;
            this.cbEntreIdMenor.Text = "<";
            // 
            // txtIdEntreMenor
            // 
            this.txtIdEntreMenor.Location = new System.Drawing.Point(347, 381);
            this.txtIdEntreMenor.Name = "txtIdEntreMenor";
            this.txtIdEntreMenor.Size = new System.Drawing.Size(109, 20);
            this.txtIdEntreMenor.TabIndex = 76;
            this.txtIdEntreMenor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdEntreMenor_KeyPress);
            // 
            // lblIdEntreMayorEjemplo
            // 
            this.lblIdEntreMayorEjemplo.AutoSize = true;
            this.lblIdEntreMayorEjemplo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdEntreMayorEjemplo.Location = new System.Drawing.Point(179, 404);
            this.lblIdEntreMayorEjemplo.Name = "lblIdEntreMayorEjemplo";
            this.lblIdEntreMayorEjemplo.Size = new System.Drawing.Size(59, 13);
            this.lblIdEntreMayorEjemplo.TabIndex = 77;
            this.lblIdEntreMayorEjemplo.Text = "Example: 1";
            // 
            // lblIdEntreMenorEjemplo
            // 
            this.lblIdEntreMenorEjemplo.AutoSize = true;
            this.lblIdEntreMenorEjemplo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdEntreMenorEjemplo.Location = new System.Drawing.Point(347, 404);
            this.lblIdEntreMenorEjemplo.Name = "lblIdEntreMenorEjemplo";
            this.lblIdEntreMenorEjemplo.Size = new System.Drawing.Size(59, 13);
            this.lblIdEntreMenorEjemplo.TabIndex = 78;
            this.lblIdEntreMenorEjemplo.Text = "Example: 5";
            // 
            // lblFechaEntreMenorEjemplo
            // 
            this.lblFechaEntreMenorEjemplo.AutoSize = true;
            this.lblFechaEntreMenorEjemplo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaEntreMenorEjemplo.Location = new System.Drawing.Point(472, 490);
            this.lblFechaEntreMenorEjemplo.Name = "lblFechaEntreMenorEjemplo";
            this.lblFechaEntreMenorEjemplo.Size = new System.Drawing.Size(111, 13);
            this.lblFechaEntreMenorEjemplo.TabIndex = 90;
            this.lblFechaEntreMenorEjemplo.Text = "Example: 13/01/2018";
            // 
            // lblFechaEntreMayorEjemplo
            // 
            this.lblFechaEntreMayorEjemplo.AutoSize = true;
            this.lblFechaEntreMayorEjemplo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaEntreMayorEjemplo.Location = new System.Drawing.Point(304, 490);
            this.lblFechaEntreMayorEjemplo.Name = "lblFechaEntreMayorEjemplo";
            this.lblFechaEntreMayorEjemplo.Size = new System.Drawing.Size(111, 13);
            this.lblFechaEntreMayorEjemplo.TabIndex = 89;
            this.lblFechaEntreMayorEjemplo.Text = "Example: 01/05/2017";
            // 
            // cbEntreFechaMenor
            // 
            this.cbEntreFechaMenor.FormattingEnabled = true;
            this.cbEntreFechaMenor.Items.AddRange(new object[] {
            "<",
            "<="});
            this.cbEntreFechaMenor.Location = new System.Drawing.Point(433, 467);
            this.cbEntreFechaMenor.Name = "cbEntreFechaMenor";
            this.cbEntreFechaMenor.Size = new System.Drawing.Size(35, 21);
            this.cbEntreFechaMenor.TabIndex = 87;
            this.cbEntreFechaMenor.Text = "<";
            // 
            // lblEntreFechas
            // 
            this.lblEntreFechas.AutoSize = true;
            this.lblEntreFechas.Location = new System.Drawing.Point(418, 473);
            this.lblEntreFechas.Name = "lblEntreFechas";
            this.lblEntreFechas.Size = new System.Drawing.Size(12, 13);
            this.lblEntreFechas.TabIndex = 86;
            this.lblEntreFechas.Text = "y";
            // 
            // cbEntreFechaMayor
            // 
            this.cbEntreFechaMayor.FormattingEnabled = true;
            this.cbEntreFechaMayor.Items.AddRange(new object[] {
            ">",
            ">="});
            this.cbEntreFechaMayor.Location = new System.Drawing.Point(142, 467);
            this.cbEntreFechaMayor.Name = "cbEntreFechaMayor";
            this.cbEntreFechaMayor.Size = new System.Drawing.Size(35, 21);
            this.cbEntreFechaMayor.TabIndex = 84;
            this.cbEntreFechaMayor.Text = ">";
            this.cbEntreFechaMayor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbEntreFechaMayor_KeyPress);
            // 
            // chboxOpcion4
            // 
            this.chboxOpcion4.AutoSize = true;
            this.chboxOpcion4.Location = new System.Drawing.Point(12, 471);
            this.chboxOpcion4.Name = "chboxOpcion4";
            this.chboxOpcion4.Size = new System.Drawing.Size(111, 17);
            this.chboxOpcion4.TabIndex = 83;
            this.chboxOpcion4.Text = "Especificar entre?";
            this.chboxOpcion4.UseVisualStyleBackColor = true;
            this.chboxOpcion4.CheckedChanged += new System.EventHandler(this.chboxOpcion4_CheckedChanged);
            // 
            // lblEjemploFecha
            // 
            this.lblEjemploFecha.AutoSize = true;
            this.lblEjemploFecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjemploFecha.Location = new System.Drawing.Point(303, 445);
            this.lblEjemploFecha.Name = "lblEjemploFecha";
            this.lblEjemploFecha.Size = new System.Drawing.Size(111, 13);
            this.lblEjemploFecha.TabIndex = 82;
            this.lblEjemploFecha.Text = "Example: 01/05/2017";
            // 
            // cbOperadorFecha
            // 
            this.cbOperadorFecha.FormattingEnabled = true;
            this.cbOperadorFecha.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "!="});
            this.cbOperadorFecha.Location = new System.Drawing.Point(138, 425);
            this.cbOperadorFecha.Name = "cbOperadorFecha";
            this.cbOperadorFecha.Size = new System.Drawing.Size(35, 21);
            this.cbOperadorFecha.TabIndex = 81;
            this.cbOperadorFecha.Text = ">";
            this.cbOperadorFecha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbOperadorFecha_KeyPress);
            // 
            // chboxOpcion3
            // 
            this.chboxOpcion3.AutoSize = true;
            this.chboxOpcion3.Location = new System.Drawing.Point(12, 427);
            this.chboxOpcion3.Name = "chboxOpcion3";
            this.chboxOpcion3.Size = new System.Drawing.Size(117, 17);
            this.chboxOpcion3.TabIndex = 79;
            this.chboxOpcion3.Text = "Especificar Fecha?";
            this.chboxOpcion3.UseVisualStyleBackColor = true;
            this.chboxOpcion3.CheckedChanged += new System.EventHandler(this.chboxOpcion3_CheckedChanged);
            // 
            // dtmFechaEntreMenor
            // 
            this.dtmFechaEntreMenor.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaEntreMenor.Location = new System.Drawing.Point(477, 466);
            this.dtmFechaEntreMenor.Name = "dtmFechaEntreMenor";
            this.dtmFechaEntreMenor.Size = new System.Drawing.Size(106, 20);
            this.dtmFechaEntreMenor.TabIndex = 91;
            // 
            // dtmFechaEntreMayor
            // 
            this.dtmFechaEntreMayor.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaEntreMayor.Location = new System.Drawing.Point(306, 466);
            this.dtmFechaEntreMayor.Name = "dtmFechaEntreMayor";
            this.dtmFechaEntreMayor.Size = new System.Drawing.Size(109, 20);
            this.dtmFechaEntreMayor.TabIndex = 92;
            // 
            // dtmFechaBorrar
            // 
            this.dtmFechaBorrar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtmFechaBorrar.Location = new System.Drawing.Point(306, 422);
            this.dtmFechaBorrar.Name = "dtmFechaBorrar";
            this.dtmFechaBorrar.Size = new System.Drawing.Size(106, 20);
            this.dtmFechaBorrar.TabIndex = 93;
            // 
            // lblEjemploCampo
            // 
            this.lblEjemploCampo.AutoSize = true;
            this.lblEjemploCampo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEjemploCampo.Location = new System.Drawing.Point(396, 534);
            this.lblEjemploCampo.Name = "lblEjemploCampo";
            this.lblEjemploCampo.Size = new System.Drawing.Size(81, 13);
            this.lblEjemploCampo.TabIndex = 97;
            this.lblEjemploCampo.Text = "Example: Home";
            // 
            // cbOperadorCampo
            // 
            this.cbOperadorCampo.FormattingEnabled = true;
            this.cbOperadorCampo.Items.AddRange(new object[] {
            "=",
            "!=",
            "Contenga",
            "NoContenga"});
            this.cbOperadorCampo.Location = new System.Drawing.Point(138, 513);
            this.cbOperadorCampo.Name = "cbOperadorCampo";
            this.cbOperadorCampo.Size = new System.Drawing.Size(78, 21);
            this.cbOperadorCampo.TabIndex = 96;
            this.cbOperadorCampo.Text = "=";
            this.cbOperadorCampo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbOperadorCampo_KeyPress);
            // 
            // txtCampoBorrar
            // 
            this.txtCampoBorrar.Location = new System.Drawing.Point(399, 514);
            this.txtCampoBorrar.Name = "txtCampoBorrar";
            this.txtCampoBorrar.Size = new System.Drawing.Size(193, 20);
            this.txtCampoBorrar.TabIndex = 95;
            // 
            // chboxOpcion5
            // 
            this.chboxOpcion5.AutoSize = true;
            this.chboxOpcion5.Location = new System.Drawing.Point(12, 515);
            this.chboxOpcion5.Name = "chboxOpcion5";
            this.chboxOpcion5.Size = new System.Drawing.Size(123, 17);
            this.chboxOpcion5.TabIndex = 94;
            this.chboxOpcion5.Text = "Especificar  Campo?";
            this.chboxOpcion5.UseVisualStyleBackColor = true;
            this.chboxOpcion5.CheckedChanged += new System.EventHandler(this.chboxOpcion5_CheckedChanged);
            // 
            // cbCampoLista
            // 
            this.cbCampoLista.FormattingEnabled = true;
            this.cbCampoLista.Location = new System.Drawing.Point(220, 513);
            this.cbCampoLista.Name = "cbCampoLista";
            this.cbCampoLista.Size = new System.Drawing.Size(173, 21);
            this.cbCampoLista.TabIndex = 98;
            this.cbCampoLista.Text = "Seleccione";
            this.cbCampoLista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbCampoLista_KeyPress);
            // 
            // cbOperadorFechaNombre
            // 
            this.cbOperadorFechaNombre.FormattingEnabled = true;
            this.cbOperadorFechaNombre.Items.AddRange(new object[] {
            "Creado",
            "Modificado"});
            this.cbOperadorFechaNombre.Location = new System.Drawing.Point(182, 425);
            this.cbOperadorFechaNombre.Name = "cbOperadorFechaNombre";
            this.cbOperadorFechaNombre.Size = new System.Drawing.Size(105, 21);
            this.cbOperadorFechaNombre.TabIndex = 99;
            this.cbOperadorFechaNombre.Text = "Creado";
            // 
            // cbOperadorEntreFechaNombre
            // 
            this.cbOperadorEntreFechaNombre.FormattingEnabled = true;
            this.cbOperadorEntreFechaNombre.Items.AddRange(new object[] {
            "Creado",
            "Modificado"});
            this.cbOperadorEntreFechaNombre.Location = new System.Drawing.Point(183, 467);
            this.cbOperadorEntreFechaNombre.Name = "cbOperadorEntreFechaNombre";
            this.cbOperadorEntreFechaNombre.Size = new System.Drawing.Size(105, 21);
            this.cbOperadorEntreFechaNombre.TabIndex = 100;
            this.cbOperadorEntreFechaNombre.Text = "Creado";
            // 
            // AppShareEmpyListItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 667);
            this.Controls.Add(this.cbOperadorEntreFechaNombre);
            this.Controls.Add(this.cbOperadorFechaNombre);
            this.Controls.Add(this.cbCampoLista);
            this.Controls.Add(this.lblEjemploCampo);
            this.Controls.Add(this.cbOperadorCampo);
            this.Controls.Add(this.txtCampoBorrar);
            this.Controls.Add(this.chboxOpcion5);
            this.Controls.Add(this.dtmFechaBorrar);
            this.Controls.Add(this.dtmFechaEntreMayor);
            this.Controls.Add(this.dtmFechaEntreMenor);
            this.Controls.Add(this.lblFechaEntreMenorEjemplo);
            this.Controls.Add(this.lblFechaEntreMayorEjemplo);
            this.Controls.Add(this.cbEntreFechaMenor);
            this.Controls.Add(this.lblEntreFechas);
            this.Controls.Add(this.cbEntreFechaMayor);
            this.Controls.Add(this.chboxOpcion4);
            this.Controls.Add(this.lblEjemploFecha);
            this.Controls.Add(this.cbOperadorFecha);
            this.Controls.Add(this.chboxOpcion3);
            this.Controls.Add(this.lblIdEntreMenorEjemplo);
            this.Controls.Add(this.lblIdEntreMayorEjemplo);
            this.Controls.Add(this.txtIdEntreMenor);
            this.Controls.Add(this.cbEntreIdMenor);
            this.Controls.Add(this.lblEntreIds);
            this.Controls.Add(this.txtIdEntreMayor);
            this.Controls.Add(this.cbEntreIdMayor);
            this.Controls.Add(this.chboxOpcion2);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.lblListEjemplo);
            this.Controls.Add(this.lblEjemploId);
            this.Controls.Add(this.cbOperadorId);
            this.Controls.Add(this.txtIdBorrar);
            this.Controls.Add(this.chboxOpcion1);
            this.Controls.Add(this.lblOpciones);
            this.Controls.Add(this.cbListOrigen);
            this.Controls.Add(this.lblListOrigen);
            this.Controls.Add(this.lblErrorApp);
            this.Controls.Add(this.grpBoxMigrar);
            this.Controls.Add(this.btnVaciarListItems);
            this.Controls.Add(this.grpBoxOrigen);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.pboxMigrarLogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AppShareEmpyListItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vaciar  Items de  una lista";
            this.Load += new System.EventHandler(this.AppShareEmpyListItem_Load);
            this.grpBoxOrigen.ResumeLayout(false);
            this.grpBoxOrigen.PerformLayout();
            this.grpBoxCargandoOrigen.ResumeLayout(false);
            this.grpBoxCargandoOrigen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMigrarLogo)).EndInit();
            this.grpBoxMigrar.ResumeLayout(false);
            this.grpBoxMigrar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxMigrar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpBoxOrigen;
        /// <summary>
        /// Busy panel shown while the connect click works.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBoxCargandoOrigen;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCredencialesOrigen;
        /// <summary>
        /// Message area of the connection group, where GetContextOrigen writes its connection
        /// errors.
        /// </summary>
        private System.Windows.Forms.Label lblSiteSearchError;
        /// <summary>
        /// Site URL, trimmed by GetContextOrigen before the context is created.
        /// </summary>
        private System.Windows.Forms.TextBox txturlSiteSearch;
        private System.Windows.Forms.Label lblSiteSearchExample;
        private System.Windows.Forms.Label lblExamplePasswordSiteSearch;
        private System.Windows.Forms.Label lblExampleUserSiteSearch;
        /// <summary>
        /// Password field; its characters are shown as '*'.
        /// </summary>
        private System.Windows.Forms.TextBox txtPasswordSiteSearch;
        private System.Windows.Forms.TextBox txtUserSiteSearch;
        private System.Windows.Forms.Button btnConectSiteSearch;
        private System.Windows.Forms.Label lblOrigen;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.PictureBox pboxMigrarLogo;
        /// <summary>
        /// A read-only borderless TextBox used as the main status line, so long error texts wrap
        /// over several lines.
        /// </summary>
        private System.Windows.Forms.TextBox lblErrorApp;
        /// <summary>
        /// Busy panel shown during the delete click.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBoxMigrar;
        private System.Windows.Forms.PictureBox pboxMigrar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnVaciarListItems;
        /// <summary>
        /// List picker bound to AtributosList rows, with the Seleccione placeholder first.
        /// </summary>
        private System.Windows.Forms.ComboBox cbListOrigen;
        private System.Windows.Forms.Label lblListOrigen;
        private System.Windows.Forms.Label lblOpciones;
        /// <summary>
        /// Single ID filter option.
        /// </summary>
        private System.Windows.Forms.CheckBox chboxOpcion1;
        /// <summary>
        /// ID text inserted as typed into the CAML Value element.
        /// </summary>
        private System.Windows.Forms.TextBox txtIdBorrar;
        private System.Windows.Forms.ComboBox cbOperadorId;
        private System.Windows.Forms.Label lblEjemploId;
        private System.Windows.Forms.Label lblListEjemplo;
        private System.Windows.Forms.Label lblNota;
        /// <summary>
        /// ID range filter option.
        /// </summary>
        private System.Windows.Forms.CheckBox chboxOpcion2;
        private System.Windows.Forms.ComboBox cbEntreIdMayor;
        private System.Windows.Forms.TextBox txtIdEntreMayor;
        private System.Windows.Forms.Label lblEntreIds;
        private System.Windows.Forms.ComboBox cbEntreIdMenor;
        private System.Windows.Forms.TextBox txtIdEntreMenor;
        private System.Windows.Forms.Label lblIdEntreMayorEjemplo;
        private System.Windows.Forms.Label lblIdEntreMenorEjemplo;
        private System.Windows.Forms.Label lblFechaEntreMenorEjemplo;
        private System.Windows.Forms.Label lblFechaEntreMayorEjemplo;
        private System.Windows.Forms.ComboBox cbEntreFechaMenor;
        private System.Windows.Forms.Label lblEntreFechas;
        private System.Windows.Forms.ComboBox cbEntreFechaMayor;
        /// <summary>
        /// Date range filter option.
        /// </summary>
        private System.Windows.Forms.CheckBox chboxOpcion4;
        private System.Windows.Forms.Label lblEjemploFecha;
        private System.Windows.Forms.ComboBox cbOperadorFecha;
        /// <summary>
        /// Single date filter option.
        /// </summary>
        private System.Windows.Forms.CheckBox chboxOpcion3;
        private System.Windows.Forms.DateTimePicker dtmFechaEntreMenor;
        private System.Windows.Forms.DateTimePicker dtmFechaEntreMayor;
        /// <summary>
        /// Day for the single date filter; only its date part is used.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtmFechaBorrar;
        private System.Windows.Forms.Label lblEjemploCampo;
        private System.Windows.Forms.ComboBox cbOperadorCampo;
        private System.Windows.Forms.TextBox txtCampoBorrar;
        /// <summary>
        /// Field value filter option.
        /// </summary>
        private System.Windows.Forms.CheckBox chboxOpcion5;
        /// <summary>
        /// Field picker, refilled for each list with Value set to InternalName|TypeAsString.
        /// </summary>
        private System.Windows.Forms.ComboBox cbCampoLista;
        /// <summary>
        /// Chooses Created or Modified for the single date filter.
        /// </summary>
        private System.Windows.Forms.ComboBox cbOperadorFechaNombre;
        /// <summary>
        /// Chooses Created or Modified for the date range filter.
        /// </summary>
        private System.Windows.Forms.ComboBox cbOperadorEntreFechaNombre;
    }
}
