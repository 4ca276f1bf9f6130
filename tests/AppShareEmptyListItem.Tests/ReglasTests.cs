/*
 * Checks four rules of the form without connecting it to a site. Each operator symbol maps to its
 * CAML element name. The ID boxes accept a digit, a dot and backspace but reject a letter. The
 * operator combos swallow typed keys, and checking one option clears the other four. Key handlers
 * are called through Sesion with a KeyPressEventArgs whose Handled or KeyChar is read afterwards.
 */
using System.Windows.Forms;
using Xunit;

namespace AppShareEmptyListItem.Tests
{
    /// <summary>
    /// The rules the jobs rest on: the operator table and the input filters.
    /// </summary>
    public class ReglasTests
    {
        [Theory]
        [InlineData("=", "Eq")]
        [InlineData(">", "Gt")]
        [InlineData(">=", "Geq")]
        [InlineData("<", "Lt")]
        [InlineData("<=", "Leq")]
        [InlineData("!=", "Neq")]
        [InlineData("Contenga", "Contains")]
        [InlineData("NoContenga", "NotIncludes")]
        [InlineData("otro", "")]
        public void ConvertirOperador_TraduceCadaSimboloACaml(string operador, string caml)
        {
            // A separate form is built only to reach the instance method; it is never shown.
            Assert.Equal(caml, new AppShareEmpyListItem().ConvertirOperador(operador));
        }

        [Fact]
        public void LasCajasDeIdSoloAceptanDigitosPuntoYTeclasDeControl()
        {
            using (var sesion = new Sesion())
            {
                foreach (string manejador in new[] { "txtIdBorrar_KeyPress", "txtIdEntreMayor_KeyPress", "txtIdEntreMenor_KeyPress" })
                {
                    // A digit, the dot and backspace each stand for one accepted class of key.
                    foreach (char tecla in "7.\b")
                    {
                        var aceptada = new KeyPressEventArgs(tecla);
                        sesion.Clic(manejador, aceptada);
                        Assert.False(aceptada.Handled);
                    }
                    var rechazada = new KeyPressEventArgs('a');
                    sesion.Clic(manejador, rechazada);
                    Assert.True(rechazada.Handled);
                }
            }
        }

        [Fact]
        public void LosCombosDeOperadorNoAdmitenEscritura()
        {
            using (var sesion = new Sesion())
            {
                foreach (string manejador in new[] { "cbListOrigen_KeyPress", "cbOperadorId_KeyPress", "cbEntreIdMayor_KeyPress", "cbOperadorFecha_KeyPress", "cbEntreFechaMayor_KeyPress", "cbOperadorCampo_KeyPress", "cbCampoLista_KeyPress" })
                {
                    var tecla = new KeyPressEventArgs('x');
                    sesion.Clic(manejador, tecla);
                    // These handlers reject a key by clearing KeyChar to '\0' rather than by
                    // setting Handled.
                    Assert.Equal('\0', tecla.KeyChar);
                }
            }
        }

        [Fact]
        public void MarcarUnaOpcionDesmarcaLasOtrasCuatro()
        {
            using (var sesion = new Sesion())
            {
                for (int marcada = 1; marcada <= 5; marcada++)
                {
                    for (int otra = 1; otra <= 5; otra++)
                    {
                        // All five are set first, so the target's change has other checked boxes
                        // to clear.
                        sesion.Control<CheckBox>("chboxOpcion" + otra).Checked = true;
                    }
                    // Unchecking first makes the next assignment a real change, since setting
                    // Checked to its current value raises no CheckedChanged.
                    sesion.Control<CheckBox>("chboxOpcion" + marcada).Checked = false;
                    sesion.Control<CheckBox>("chboxOpcion" + marcada).Checked = true;
                    for (int otra = 1; otra <= 5; otra++)
                    {
                        Assert.Equal(otra == marcada, sesion.Control<CheckBox>("chboxOpcion" + otra).Checked);
                    }
                }
            }
        }
    }
}
