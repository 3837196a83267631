/*
 * Moves the values of a record's extra field rows up onto the record row above them in an Excel
 * worksheet. In the chosen data area, a field row is one whose filled cells all lie in the chosen
 * header columns. btAceptar_Click validates the inputs, inserts one placeholder column per header
 * column right of the area, and walks the rows from the bottom up. filaEsHuerfana sorts each row
 * and builds the current group in camposHuerf; when the record row above a group is reached,
 * insertaHuerfanas copies its values and eliminaHuerfanas deletes its rows. reubicaCols then moves
 * each filled placeholder block next to its header column.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using System.Reflection;

using Excel = Microsoft.Office.Interop.Excel;
using adxmsoext = AddinExpress.MSO;

namespace ReportInverter
{
	internal partial class LineUpMultiLineRecs : System.Windows.Forms.Form
	{
		#region Código del Windows Form Designer
		/// <summary>
		/// The culture is switched to en-US around Excel calls and set back from these two fields
		/// in finally blocks.
		/// </summary>
		private System.Threading.Thread thisThread = System.Threading.Thread.CurrentThread;
		private System.Globalization.CultureInfo originalCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
		private Excel._Application MyHostApp = adxmsoext.ADXAddinModule.CurrentInstance.HostApplication as Excel._Application;
		/// <summary>
		/// Excel selection read on load; it seeds the data-area box and the start cell of
		/// btdrsSelDatos.
		/// </summary>
		private Excel.Range sel;
		private Excel.Range rangoDatos;
		/// <summary>
		/// Row being examined, shared state: the loops in btAceptar_Click must set it before
		/// calling filaEsHuerfana, bitsSelFila or insertaHuerfanas.
		/// </summary>
		private Excel.Range filaActual;
		/// <summary>
		/// Number of selected header columns, counted up by selOrdenada from zero; every per-slot
		/// array is sized from it.
		/// </summary>
		private int totBitsSel;
		/// <summary>
		/// Set during processing; they decide the warning shown at the end.
		/// </summary>
		private bool filasSinCampos, camposDiscont;
		/// <summary>
		/// One bool[] per field row of the current group, added bottom-up, so the last entry is the
		/// group's top row.
		/// </summary>
		System.Collections.ArrayList camposHuerf = new System.Collections.ArrayList();
		/// <summary>
		/// One bit per data-area column, set where that column is a header column.
		/// </summary>
		private System.Collections.BitArray bitsSelOrdBA;
		/// <summary>
		/// Scratch bits for the current row's filled cells; filaEsHuerfana overwrites it on every
		/// call.
		/// </summary>
		private System.Collections.BitArray bitsBA;
		/// <summary>
		/// Starts true, so a click on btCancelar closes the form; while it is false, a click only
		/// sets it back to true.
		/// </summary>
		bool cancelar = true;

		public  LineUpMultiLineRecs()
		{
			System.Windows.Forms.Application.EnableVisualStyles();
			InitializeComponent();
			try
			{
				rfenAreaDatos.ExcelAppObj = MyHostApp;
				rfenAreaDatos.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;

				rfenColsEncab.ExcelAppObj = MyHostApp;
				rfenColsEncab.CurrentWorkSheet = MyHostApp.ActiveSheet as Excel.Worksheet;
				// The header box takes whole columns, since only their column numbers are used.
				rfenColsEncab.EntireCol = true;

				btdrsSelDatos.ExcelAppObj = MyHostApp;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, 
					Supp.productName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		private void rfenAreaDatos_Load(object sender, System.EventArgs e)
		{
			rfenAreaDatos.InputboxPrompt = lbAreaDatos.Text;
		}

		private void rfenColsEncab_Load(object sender, System.EventArgs e)
		{
			rfenColsEncab.InputboxPrompt = lbColsCamposDebajo.Text;
		}
		
		/// <summary>
		/// Records the active sheet in Supp.hActiva and, if the selection spans more than one cell,
		/// fills the data-area box with its A1 address.
		/// </summary>
		private void FormCamposHuerf_Load(object sender, System.EventArgs e)
		{	//Inicialización del formulario
			Supp.hActiva= (Excel.Worksheet) MyHostApp.ActiveSheet;
			try
			{
				thisThread.CurrentCulture = new CultureInfo("en-US");

				sel = MyHostApp.Selection as Excel.Range;

				Supp.turnOnMsgEval(lbEval, MsgsResources.MSG_EVAL_NO_LIMIT);

				if(sel == null)
					return;
				if(sel.Columns.Count > 1 || sel.Rows.Count > 1)
					rfenAreaDatos.Text = sel.get_Address(Missing.Value, Missing.Value, Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
			}
			finally
			{
				thisThread.CurrentCulture = originalCulture;
			}
		}

		/// <summary>
		/// Picks the start cell for btdrsSelDatos: the single selected cell when the box is empty,
		/// else the typed range when valid, else none.
		/// </summary>
		private void btdrsSelDatos_BtnClickBefore()
		{
			if(rfenAreaDatos.Text.Length == 0 && sel != null && sel.Columns.Count==1 && sel.Rows.Count==1)
				btdrsSelDatos.InputCell = sel;
			else if(rfenAreaDatos.ValidRange)
				btdrsSelDatos.InputCell = Supp.hActiva.get_Range(rfenAreaDatos.Text, Missing.Value);	
			else
				btdrsSelDatos.InputCell = null;
		}
		/// <summary>
		/// Writes the range returned by btdrsSelDatos into the data-area box and selects it on the
		/// sheet.
		/// </summary>
		private void btdrsSelDatos_BtnClickAfter()
		{
			rangoDatos = btdrsSelDatos.DataRange as Excel.Range;
			try
			{
				thisThread.CurrentCulture = new CultureInfo("en-US");	
				if(rangoDatos != null)
				{
					rfenAreaDatos.Text = rangoDatos.get_Address(Missing.Value, Missing.Value, Excel.XlReferenceStyle.xlA1, Missing.Value, Missing.Value);
				    rangoDatos.Select();
				}
			}
			finally
			{
				thisThread.CurrentCulture = originalCulture;
			}
		}

		private void FormFusionarFilas_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{		
			// Cancelling the event stops the default help-button behaviour, so only the fixed help
			// topic opens.
			e.Cancel = true;
			Help.ShowHelp(this, hpFusionarRegs.HelpNamespace, HelpNavigator.TopicId, 1007.ToString());
		}
		#region Btn AcercaDe
		private void btAcercaDe_Click(object sender, System.EventArgs e)
		{
			About dlgAbout= new About();
			dlgAbout.ShowDialog();
			// A form shown with ShowDialog is not disposed on close, hence the explicit Dispose.
			dlgAbout.Dispose();
		}
		#endregion
		/// <summary>
		/// Each validation failure returns early with the form still open for correction; after the
		/// inner try starts, every exit, including cancel, runs its finally block, which closes the
		/// form.
		/// </summary>
		private void btAceptar_Click(object sender, System.EventArgs e)
		{
			try
			{
				thisThread.CurrentCulture = new CultureInfo("en-US");
				if(!rfenAreaDatos.ValidRange)
				{
					rfenAreaDatos.RangeValidate = true;
					MessageBox.Show(rfenAreaDatos.ValMsg,"", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
					rfenAreaDatos.Focus();
					return;
				}
				// An area with only empty cells is rejected.
				if(Supp.celdasVacias(rfenAreaDatos.SelectRange))
				{
					MessageBox.Show(MsgsResources.MSG_AREA_DAT_VACIA,"", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
					rfenAreaDatos.Focus();
					return;
				}
				if(rfenAreaDatos.RangeAreas > 1)
				{
					MessageBox.Show(MsgsResources.MSG_RANGO_CONTINUO, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
					rfenAreaDatos.Focus();
					return;
				}
				// A single row leaves no record row above any field row.
				if(rfenAreaDatos.RangeRows == 1)
				{
					MessageBox.Show(MsgsResources.MSG_UNA_FILA_NO, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
					rfenAreaDatos.Focus();
					return;
				}
			
				if(!rfenColsEncab.ValidRange)
				{
					rfenColsEncab.RangeValidate = true;
					MessageBox.Show(rfenColsEncab.ValMsg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
					rfenColsEncab.Focus();
					return;
				}

				Supp.validaAreaDatos(rfenAreaDatos);

				//chequear que el select del encabezado corresponda con las colsAreaDatos
				if(rfenColsEncab.RangeFirstCol < rfenAreaDatos.RangeFirstCol || rfenColsEncab.RangeLastCol > rfenAreaDatos.RangeLastCol)
				{
					MessageBox.Show(MsgsResources.MSG_AREA_AFUERA,"", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
					rfenColsEncab.Focus();
					return;
				}
				// The header columns must not cover every data column, or no row could be a record
				// row.
				if(rfenColsEncab.RangeCols == rfenAreaDatos.RangeCols)
				{
					MessageBox.Show(MsgsResources.MSG_SEL_MENOR_DATOS,"", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
					rfenColsEncab.Focus();
					return;
				}

				Excel.Range rAreaDatos = null, rEncabezadosSel = null, oCols = null,
					rFilaColFirst = null;
				bool actScreenUpdating = true;
				try
				{
					rAreaDatos = rfenAreaDatos.SelectRange as Excel.Range;
					rEncabezadosSel = rfenColsEncab.SelectRange as Excel.Range;

					//Obtener las coordenadas del área de datos
					int renHeadersIni = rAreaDatos.Row;
					int renFinDatosOr = renHeadersIni + rAreaDatos.Rows.Count - 1;
					int colIniDatos = rAreaDatos.Column;
					int colFinDatos =  colIniDatos + rAreaDatos.Columns.Count - 1;
					int totalColsAreaDatos = rAreaDatos.Columns.Count;

					//El área de datos debe estar en la hoja activa
					if(Supp.abandonaPorDatosFuera(renHeadersIni, renFinDatosOr, colIniDatos, colFinDatos, 'F'))
						return;

					// Negated so that r counts up while the row -r walks upward; for rows 5 to 20,
					// r runs from -20 to -5 and visits rows 20, 19 and so on up to 5.
					int renHeaderFinOr = -renFinDatosOr;
					int renHeaderIniOr = -renHeadersIni;
					int numCols = 0;
					// Counts the columns over all areas of the header selection; it equals
					// totBitsSel once selOrdenada has run.
					for(int a=1; a<= rEncabezadosSel.Areas.Count; a++)
						for(int c = 1;c <= rEncabezadosSel.Areas[a].Columns.Count; c++)
							numCols++;
					int[] colsSelOrdCruda = new int[numCols];
					bitsBA = new System.Collections.BitArray(totalColsAreaDatos,false);
					bitsSelOrdBA = new System.Collections.BitArray(totalColsAreaDatos,false);
					selOrdenada(rEncabezadosSel, colIniDatos, colsSelOrdCruda);
					
					//Seleccionar la 1ra celda del área de datos
					rAreaDatos.get_Resize(1,1).Select();

					inhabilitaControles();
					Supp.activaAvance2(pbAvance, btCancelar, rAreaDatos.Rows.Count, ref cancelar);
					// Worksheet.Copy with no position puts the copy in a new workbook, which
					// becomes the active sheet, so all later changes land there.
					if(ckbxLibroNuevo.Checked)
					{	//duplicando hoja de cálculo 
						((Excel._Worksheet) Supp.hActiva).Copy(Missing.Value, Missing.Value);
						Supp.hActiva = MyHostApp.ActiveSheet as Excel.Worksheet;
						((Excel._Worksheet) Supp.hActiva).Activate();
						System.Windows.Forms.Application.DoEvents();
					}

					// The finally block sets it back from actScreenUpdating, which stays true.
					MyHostApp.ScreenUpdating = false;
					//Manejo de offsets de columnas y filas
					bool primFilaOk = false;
					long valorBinarioIni = 0;
					int iRow = 0;
					bool termine = false;
					bool renFiniPriGrupo = true;

					bool[] filaAntOffsetCOffset = new bool[totBitsSel]; //fila anterior en offsets de columna
					int renHIni = 0;
					int renHFin = 0;
					bool filaVacia = false;

					//Manejo de la inserción de columnas
					int[] colsInsPos = new int[totBitsSel];
					int[] colsInsNum = new int[totBitsSel];
					bool[] colsInsOcup = new bool[totBitsSel];
					// Slot i starts as one column right of the area; with colFinDatos 8 and two
					// header columns, the slots sit at columns 9 and 10.
					for(int i=0; i < totBitsSel; i++)
					{
						colsInsPos[i] = colFinDatos+i+1;
						colsInsNum[i] = 1;
						colsInsOcup[i] = false;
					}
					oCols = Supp.hActiva.get_Range(Supp.hActiva.Cells[renHeadersIni, colFinDatos+1],
						Supp.hActiva.Cells[renHeadersIni,colFinDatos+totBitsSel]);
					oCols.EntireColumn.Insert(Missing.Value);
					
					int r = renHeaderFinOr;
					// Walks up from the last row until the first field row is found, deleting
					// empty rows on the way; rows below the current one are the only ones that
					// move.
					for(; termine == false && r <= renHeaderIniOr; r++)
					{	//Ciclo por la coords. y datos en el rango del área datos
						filaActual = Supp.hActiva.get_Range(Supp.hActiva.Cells[-r, colIniDatos], 
							Supp.hActiva.Cells[-r,colFinDatos]);
						termine = filaEsHuerfana(ref primFilaOk, ref valorBinarioIni, filaAntOffsetCOffset, ref renFiniPriGrupo, 
							ref renHIni, ref renHFin, colsSelOrdCruda, ref filaVacia);
						if(filaVacia)
						{
							filaActual.EntireRow.Delete(Missing.Value);
							renFinDatosOr -= 1;
						}
						iRow += 1;
						if(iRow % pbAvance.Step == 0)
						{
							Supp.refrescaAvance(pbAvance);
							if(cancelar)
								return;
						}
					}
					// The loop increments r once more after finding a field row, so this step
					// steps back onto it.
					r -= 1;
					// r equals renHeaderIniOr when no field row was found, and also when the only
					// one found is the area's top row; in both cases the placeholders are removed
					// below.
					if(r < renHeaderIniOr)
					{
						for(int ren = r+1; ren <= renHeaderIniOr; ren++)
						{
							filaActual = Supp.hActiva.get_Range(Supp.hActiva.Cells[-ren, colIniDatos], 
								Supp.hActiva.Cells[-ren, colFinDatos]);
							if(!filaEsHuerfana(ref primFilaOk, ref valorBinarioIni, filaAntOffsetCOffset, ref renFiniPriGrupo, 
								ref renHIni, ref renHFin, colsSelOrdCruda, ref filaVacia))
							{
								// The next field row met above starts a new group.
								renFiniPriGrupo = true;
								if(filaVacia)
								{
									filaActual.EntireRow.Delete(Missing.Value);
									renFinDatosOr -= 1;
									// The field rows already collected below move up one row.
									if(renHIni != 0) { renHIni -= 1; renHFin -= 1; }
								}
								else if(renHIni != 0)
								{
									insertaHuerfanas(renHIni, renHFin, colIniDatos, colFinDatos, 
										colsInsPos, colsInsNum, colsInsOcup);
									// Deleting rows below the current one leaves the rows still to
									// visit, which lie above, at their numbers.
									eliminaHuerfanas(renHIni, renHFin, colIniDatos, ref renFinDatosOr);
									renHFin = renHIni = 0;
								}
								else
									filasSinCampos = true;
							}
							iRow += 1;
							if(iRow % pbAvance.Step == 0)
							{
								Supp.refrescaAvance(pbAvance);
								if(cancelar)
									return;
							}
						}
						reubicaCols(colIniDatos, colFinDatos, renHeadersIni, renFinDatosOr, 
							colsInsPos, colsInsNum, colsInsOcup, totalColsAreaDatos);
					}
					else
						// No field row was found: the placeholder columns go again.
						Supp.hActiva.get_Range(Supp.hActiva.Cells[renHeadersIni, colFinDatos+1],
							Supp.hActiva.Cells[renHeadersIni, colFinDatos+totBitsSel]).EntireColumn.Delete(Missing.Value);

					rFilaColFirst = Supp.hActiva.get_Range(Supp.hActiva.Cells[renHeadersIni, colIniDatos], 
						Supp.hActiva.Cells[renHeadersIni, colIniDatos]);

					//Mostrar mensaje
					if(filasSinCampos || camposDiscont)
					{
						string cad = null;
						if(filasSinCampos)
							cad = MsgsResources.MSG_REGS_SIN_CAMPOS;
						if(camposDiscont)
							cad += " " + MsgsResources.MSG_CAMPOS_DISC;
						MessageBox.Show(cad, "", 
							System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					}
					Supp.hActiva = null;
				}
				catch(Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message, 
						Supp.productName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
				finally
				{
					// All the COM references used here are released so Excel can free them.
					Supp.restauraAvance(pbAvance);
					MyHostApp.ScreenUpdating = actScreenUpdating;
					if(rFilaColFirst != null)
						rFilaColFirst.get_Resize(1, 1).Select();
					GC.Collect();
					GC.WaitForPendingFinalizers();
					GC.Collect();
					GC.WaitForPendingFinalizers();
						
					if(sel != null)
						Marshal.FinalReleaseComObject(sel);
					if(rangoDatos != null)
						Marshal.FinalReleaseComObject(rangoDatos);
					if(oCols != null)
						Marshal.FinalReleaseComObject(oCols);
					if(filaActual != null)
						Marshal.FinalReleaseComObject(filaActual);
					if(rEncabezadosSel != null)
						Marshal.FinalReleaseComObject(rEncabezadosSel);
					if(rFilaColFirst != null)
						Marshal.FinalReleaseComObject(rFilaColFirst);
					if(rAreaDatos != null)
						Marshal.FinalReleaseComObject(rAreaDatos);

					Close();
				}
			}
			finally
			{
				thisThread.CurrentCulture = originalCulture;
			}
		}
		/// <summary>
		/// Returns true for a field row, adding it to the group, and false for an empty or record
		/// row. With data columns A to E and headers B and D, bitsSelOrdBA is 01010: a row filled
		/// only in B gives 01000, which ORed with 01010 stays 01010, so it is a field row; a row
		/// filled in A and B gives 11010 and is a record row.
		/// </summary>
		private bool filaEsHuerfana(ref bool primFilaOk, ref long valorBinIni, 
			bool[] valFilaAnte, ref bool primeraFila, ref int renHIni, ref int renHFin,
			int[] colsSelCruda, ref bool filaVacia)
		{
			bitsBA.SetAll(false);
			//Recoger en un BitArray (BA) los campos de la fila actual 
			for(int c=1;c <= filaActual.Columns.Count; c++)
			{
				if((filaActual.get_Item(1,c) as Excel.Range).Value2 != null)
					bitsBA.Set(c-1, true);
			}
			if(BitsA.igualCero(bitsBA))
			{
				filaVacia = true;
				return false;   //no analizar filas que no tengan elementos en las columnas seleccionadas	
			}
			else
				filaVacia = false;
			//Crear copia del BA de la fila actual 
			bool [] bitsFilaActCond = new bool[bitsBA.Length];
			// The copy is needed because BitArray.Or on the next line overwrites bitsBA in place.
			bitsBA.CopyTo(bitsFilaActCond, 0);
			//Condicional de la existencia de campos del encabezado
			if(BitsA.iguales(bitsBA.Or(bitsSelOrdBA), bitsSelOrdBA))
			{
				//Crear un BA de la selección actual
				System.Collections.BitArray bitsSelActBA = bitsSelFila(colsSelCruda);
				//Crear BA temporal de la fila actual y traspasar a valFilaAnte
				System.Collections.BitArray bitsAnte = new System.Collections.BitArray(valFilaAnte);
				// valFilaAnte now holds this row's header-column fill, for comparison with the
				// next row up.
				bitsSelActBA.CopyTo(valFilaAnte, 0);

				if(primeraFila)
				{	//procesar primera fila
					camposHuerf.Clear();
					renHIni = renHFin = filaActual.Row;
					primeraFila = false;
				}
				else if(!ckbxDiscontin.Checked && !BitsA.iguales(bitsSelActBA.And(bitsAnte), bitsAnte))
				{
					//procesar fila continua
					camposHuerf.Clear();
					renHIni = renHFin = filaActual.Row;
					primeraFila = false;
					camposDiscont = true;
				}
				else
				//procesar fila con altas
					renHIni = filaActual.Row;

				camposHuerf.Add(bitsFilaActCond);

				return true;  //hay match, está completa la fila
			}
			else 
				return false;
		}
		/// <summary>
		/// Copies every field row of the group onto row renHIni-1, the record row just above,
		/// placing slot j's values left to right in that slot's block. If slot 0 has width 1 at
		/// column 10 and two field rows fill it, the first value goes to 10 and the second forces a
		/// new column at 11, widening the block to 2 and shifting later slots right by one.
		/// </summary>
		public void insertaHuerfanas(int renHIni, int renHFin, int colIniDatos, int colFinDatos,
			int[] colsInsPos, int[] colsInsNumPos, bool[] colsInsOcup)
		{
			//Insertar columnas para las huérfanas
			Excel.Range regHuerfana = null, celdaEncab = null;
			int renIns = renHIni-1;
			// Sized to the data-area width, enough for colsBits to write one entry per header
			// column.
			int[] bitsRegImpCond = new int[filaActual.Cells.Count];
			// Counts values placed in each slot for this record only; the block widths in
			// colsInsNumPos carry over between records.
			int[] colIniMaxSel = new int[totBitsSel];
			int[] colsInsActPos = new int[totBitsSel];
			int indBitsFilaActCond, indCampHuerf;
			for(int k=0; k < totBitsSel; k++)
				colsInsActPos[k] = colsInsPos[k];

			indBitsFilaActCond = 0;
			// camposHuerf was filled bottom-up, so reading it from the end pairs each entry with
			// row r going down from renHIni.
			indCampHuerf = camposHuerf.Count-1;
			for(int r = renHIni; r <= renHFin; r++)
			{	//recuperar en arreglo los índices actualizados de las columnas seleccionadas
				Supp.hActiva.get_Range(Supp.hActiva.Cells[r, colIniDatos], 
					Supp.hActiva.Cells[r,colFinDatos]);
				//obtener los bits a importar de la fila actual
				colsBits((bool[]) camposHuerf[indCampHuerf],
					bitsRegImpCond, ref indBitsFilaActCond, colIniDatos-1);
				indCampHuerf -= 1;
				for(int j=0; j <= indBitsFilaActCond; j++)
				{	//Ciclo por el arreglo de índices de las columnas seleccionadas 
					if(bitsRegImpCond[j] != 0)
					{
						colIniMaxSel[j] += 1;
						if(colIniMaxSel[j] > colsInsNumPos[j])
						{	//Insertar una nueva columna a la derecha, tomando como base el
							//índice de colIni de las columnas insertadas
							int colIniIns = colsInsPos[j] + colsInsNumPos[j];
							Supp.hActiva.get_Range(Supp.hActiva.Cells[renHIni, colIniIns],
								Supp.hActiva.Cells[renHIni, colIniIns]).EntireColumn.Insert(Missing.Value);
							colsInsActPos[j] = colIniIns;
							colsInsNumPos[j] += 1;
							//Aumentar el índice de las columnas a la derecha de la del índice actual
							for(int k=j+1; k < totBitsSel; k++)
							{
								colsInsPos[k] += 1;
								colsInsActPos[k] += 1;
							}
						}
						//Insertar en la celda la huérfana en la columna derecha, debajo del encabezado
						regHuerfana = Supp.hActiva.get_Range(Supp.hActiva.Cells[r, bitsRegImpCond[j]], 
							Supp.hActiva.Cells[r, bitsRegImpCond[j]]);
						celdaEncab = Supp.hActiva.get_Range(Supp.hActiva.Cells[renIns,colsInsActPos[j]],
							Supp.hActiva.Cells[renIns,colsInsActPos[j]]);
						// Strings are assigned by value; other values go through Range.Copy, which
						// also carries the cell format.
						if(regHuerfana.Value2 is string)
							celdaEncab.Value2 = regHuerfana.Value2;
						else
							regHuerfana.Copy(celdaEncab);
                        colsInsOcup[j] = true;
						colsInsActPos[j] += 1;
					}
				}
			}
		}
		/// <summary>
		/// Deletes the group's whole rows and shrinks the data area's last row by their count.
		/// </summary>
		private void eliminaHuerfanas(int renHIni, int renHFin, int colIniDatos,
			ref int renFinDatos )
		{
			//Eliminar originales
			Supp.hActiva.get_Range(Supp.hActiva.Cells[renHIni, colIniDatos],
				Supp.hActiva.Cells[renHFin,colIniDatos]).EntireRow.Delete(Missing.Value);
			int renEliminadas = renHFin - renHIni + 1;
			renFinDatos = renFinDatos - renEliminadas;
		}
		/// <summary>
		/// Works through the data-area columns right to left, pairing the last slot with the
		/// rightmost header column. An unused slot column is deleted; a used block of n columns
		/// gets n blank columns right after its header column, is copied there and then deleted.
		/// totColsInsOcup adds the columns inserted so far, which push the remaining slots right;
		/// with data in columns 1 to 5, header column 3 and a two-wide block at 6 to 7, columns 4
		/// to 5 are inserted, the block moves to 8 to 9, is copied back into 4 to 5, and is
		/// deleted.
		/// </summary>
		public void reubicaCols(int colIniDatos, int colFinDatos, int renIniDatos, int renFinDatos,
			int[] colsInsPos, int[] colsInsNum, bool[] colsInsOcup, int totBitsFila)
		{
			int indBitsSel = colsInsPos.Length-1;
			int totColsInsOcup, j;
			totColsInsOcup = 0;
			Excel.Range celdaVacia, celdaAReubicar, celdaReubicada;
			j = totBitsFila-1;
			for(int i=j; i >= 0; i--)
			{	//Ciclo para reposicionar o eliminar columnas
				if(bitsSelOrdBA[i] == true)
				{
					if(!colsInsOcup[indBitsSel] )
					{
						//Columna sin registros debajo del encabezado
						celdaVacia = Supp.hActiva.get_Range(Supp.hActiva.Cells[renIniDatos, colsInsPos[indBitsSel]+totColsInsOcup],
							Supp.hActiva.Cells[renIniDatos, colsInsPos[indBitsSel] + totColsInsOcup]);
						celdaVacia.EntireColumn.Delete(Missing.Value);
					}
					else
					{
						Excel.Range celdaInsertada = Supp.hActiva.get_Range(Supp.hActiva.Cells[renIniDatos, colIniDatos + i],
							Supp.hActiva.Cells[renIniDatos, colIniDatos + i + colsInsNum[indBitsSel] - 1]);
						celdaInsertada.EntireColumn.get_Offset(0,1).Insert(Excel.XlInsertShiftDirection.xlShiftToRight);
						celdaAReubicar = Supp.hActiva.get_Range(Supp.hActiva.Cells[renIniDatos, colsInsPos[indBitsSel] + colsInsNum[indBitsSel] + totColsInsOcup],
							Supp.hActiva.Cells[renFinDatos, colsInsPos[indBitsSel] + colsInsNum[indBitsSel]*2 -1 + totColsInsOcup]);
						celdaReubicada = Supp.hActiva.get_Range(Supp.hActiva.Cells[renIniDatos, colIniDatos + i + 1],
							Supp.hActiva.Cells[renFinDatos, colIniDatos + i + colsInsNum[indBitsSel]]);
						celdaAReubicar.Copy(celdaReubicada);
						// Leaves copy mode so Excel drops the copied range.
						MyHostApp.CutCopyMode = 0;
						celdaReubicada.EntireColumn.AutoFit();
						celdaAReubicar.EntireColumn.Delete(Missing.Value);
						totColsInsOcup += colsInsNum[indBitsSel];
					}
					indBitsSel -= 1;
				}
			}
		}
		/// <summary>
		/// One bit per header column, in colsSelCruda order, set where the current row has a value.
		/// </summary>
		private System.Collections.BitArray bitsSelFila(int[] colsSelCruda)
		{
			bool[] bitsFilaAct = new bool[totBitsSel];
			int indBitsSelFilaAct = 0;

			foreach(int colSelCruda in colsSelCruda)
			{
				//Los bits seleccionados deben estar en la fila
				if((filaActual.get_Item(1, colSelCruda) as Excel.Range).Value2 != null)
					bitsFilaAct[indBitsSelFilaAct] = true;
				indBitsSelFilaAct++;
			}
			return new System.Collections.BitArray(bitsFilaAct);
		}
		/// <summary>
		/// For each header column left to right it stores the absolute source column if this row
		/// filled it, else 0, and leaves indic at the last index written. With data columns 3 to 7,
		/// headers at positions 2 and 4 and only position 4 filled, it writes 0 and then 6 and
		/// returns indic 1.
		/// </summary>
		public void colsBits(bool [] bitsFila, int[] posConUnos, 
			ref int indic, int offsetIni)
		{
			indic = 0;
			for(int i = 1; i <= posConUnos.Length ; i++)
			{
				if(bitsFila[i-1])
				{	
					posConUnos[indic] = offsetIni+i;
					indic = indic + 1;
				}
				else if(bitsSelOrdBA[i-1])
				{	//como el bit estuvo activo, hay que ponerlos todos a 0, porque se insertan
					//nuevas columnas y la posición afectada en la fila debe estar vacía
					posConUnos[indic] = 0;  
					indic = indic + 1;
				}
			}
			indic = indic-1;
		}
		/// <summary>
		/// Marks each selected header column in bitsSelOrdBA and lists its 1-based position in the
		/// data area, area by area; it adds to totBitsSel, so it is run once per form.
		/// </summary>
		public void selOrdenada(object encabSel, int colIniDatos,
			int[] colsSelCruda)
		{
			Excel.Range encab = encabSel as Excel.Range;
			Excel.Range encabActual = null;
			for(int a=1; a <= encab.Areas.Count; a++)
				for(int c = 1;c <= encab.Areas[a].Columns.Count; c++)
				{
					encabActual = Supp.hActiva.get_Range(
						Supp.hActiva.Cells[encab.Row,encab.Areas[a].Column + c -1], 
						Supp.hActiva.Cells[encab.Row,encab.Areas[a].Column + c -1]);
					bitsSelOrdBA[encabActual.Column - colIniDatos] = true;
					colsSelCruda[totBitsSel] = encabActual.Column - colIniDatos + 1;
					totBitsSel += 1;
				}
		}
		private void inhabilitaControles()
		{	//Inhabilitar los controles apropiados
			lbAreaDatos.Enabled = false;
			rfenAreaDatos.Enabled = false;
			btdrsSelDatos.Enabled = false;
			btAceptar.Enabled = false;
			btAcercaDe.Enabled = false;
			ckbxLibroNuevo.Enabled = false;
			gbxUbicEncab.Enabled = false;
			lbEval.Visible = false;
		}
		/// <summary>
		/// The row loops check cancelar at each progress step and return, and the finally block of
		/// btAceptar_Click then closes the form.
		/// </summary>
		private void btCancelar_Click(object sender, System.EventArgs e)
		{
			if (cancelar)
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
				GC.WaitForPendingFinalizers();
				
				Close();
				if(sel != null)
					Marshal.FinalReleaseComObject(sel);
				if(rangoDatos != null)
					Marshal.FinalReleaseComObject(rangoDatos);
				if(filaActual != null)
					Marshal.FinalReleaseComObject(filaActual);
			}
			else
				cancelar = true;
		}
		#endregion
	}
}
