/*
 * Writes each cell's fill colour as a number into a new column beside a user-chosen range in
 * Excel. The user picks a single-column, single-area range through Excel's InputBox, which is
 * prefilled with the current multi-cell selection. Merged cells stop the command. An empty column
 * is then inserted to the right, and all colour codes are written into it in one assignment.
 * Cleanup always reselects the range's first cell, releases the COM references and restores the
 * thread culture.
 */
using System;
using System.Runtime.InteropServices;

using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using AddinExpress.MSO;

namespace ReportInverter
{
    class EncodeColors
    {
        internal static void EtiquetarColores()
        {
            Thread currenthread = Thread.CurrentThread;
            CultureInfo orgCurCult = Thread.CurrentThread.CurrentCulture;
            Excel._Application app = ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
            Excel.Range rango = null;
            Excel.Range rangoSelec = null;
            try
            {
                // The thread runs under en-US while Excel is called, and the finally block
                // restores the original culture.
                currenthread.CurrentCulture = new CultureInfo("en-US");
                object acd = null;
                rangoSelec = app.Selection as Excel.Range;
                if (rangoSelec == null)
                {
                    return;
                }

                // Only a selection of more than one cell becomes the InputBox default address; a
                // single cell leaves the default empty.
                if (rangoSelec.Columns.Count > 1 || rangoSelec.Rows.Count > 1)
                {
                    acd = rangoSelec.get_Address(Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                }
                else
                {
                    acd = Type.Missing; ;
                }
                bool resultado;
                object rangoTemp = null;
                rango = null;
                //Comprobamos que el rango seleccionado sea de una sola columna y un solo área; si no, volvemos a pedirlo.
                do
                {
                    rangoTemp = null;
                    resultado = true;
                    // Type 8 makes InputBox return a Range, while Cancel returns the bool False.
                    rangoTemp = app.InputBox(MsgsResources.MSG_SEL_COLORED_CELLS, MenuResources.MENU_EncodeColors, acd, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8);//Permitimos al usuario seleccionar un rango
                    if (rangoTemp is bool)
                    {
                        //Hemos seleccionado cancelar
                        return;
                    }
                    rango = (Excel.Range)rangoTemp;
                    // The loop repeats until the chosen range has exactly one column and one area.
                    if (rango.Columns.Count > 1 || rango.Areas.Count > 1)
                    {
                        resultado = false;
                        MessageBox.Show(MsgsResources.MSG_UNA_COL, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                while (resultado == false);

                object merge = rango.MergeCells;
                
                // Any MergeCells result other than False stops the command.
                if (merge.ToString() != "False")
                {
                    MessageBox.Show(MsgsResources.MSG_NO_AGRUP, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Inserting at the column right of the range shifts the existing contents right,
                // leaving an empty column directly next to the data.
                rango.EntireColumn.Offset[0, 1].Insert(Type.Missing);
                rango.EntireColumn.Offset[0, 1].Interior.ColorIndex = Excel.Constants.xlNone;
                // A rows-by-1 array matches the one-column target, so 3 cells give int[3,1] and
                // are written in a single Value2 call.
                int[,]arrayColor = new int[rango.Count,1];
                int j;
                int i=0;
                foreach (Excel.Range celda in rango)
                {
                    j = int.Parse(celda.Interior.Color.ToString());
                    // A cell with no fill is written as 0 instead of its reported Color, so a red
                    // cell gives 255 and an unfilled cell gives 0.
                    if (Convert.ToInt32(celda.Interior.ColorIndex) == (int)Excel.Constants.xlNone)
                    {
                        j = 0;
                    }
                    arrayColor[i,0] = j;
                    i++;
                }
                // Offset[0,1] keeps the same rows and moves one column right, into the inserted
                // column.
                rango.Offset[0,1].Value2 = arrayColor;
            }
            catch (COMException ce)
            {
                MessageBox.Show(ce.Message, Supp.productName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (rango != null)
                {
                    // Runs after success, cancel or error, leaving only the range's top-left cell
                    // selected.
                    rango.Resize[1, 1].Select();
                }
                // Collecting twice, with finalizers awaited each time, clears leftover runtime
                // wrappers before the explicit releases below.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (rangoSelec != null)
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rangoSelec);
                }
                if (rango != null) 
                {
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(rango);
                }
                //Devolvemos el el idioma anterior
                currenthread.CurrentCulture = orgCurCult;
            }
        }

    }
}
