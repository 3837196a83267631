// Stand-in for the spreadsheet host's interop assembly (Microsoft.Office.Interop.Excel).
// The host does not exist on these machines: this is a small in-memory workbook model with only the
// types and members the add-in calls, doing the real work on cells (values, number formats, fills,
// fonts, merges, insert/delete with shifting, find, copy and transposed paste, new workbooks and the
// selection). Ranges keep their place when rows or columns are inserted or deleted, as the host's do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("ExcelHost")]
[assembly: InternalsVisibleTo("ReportInverter.Tests")]

namespace Microsoft.Office.Interop.Excel
{
    public enum XlReferenceStyle { xlA1 = 1 }
    public enum XlSearchOrder { xlByRows = 1, xlByColumns = 2 }
    public enum XlSearchDirection { xlNext = 1, xlPrevious = 2 }
    public enum XlFindLookIn { xlValues = -4163 }
    public enum XlLookAt { xlWhole = 1 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }
    public enum XlDeleteShiftDirection { xlShiftUp = -4162 }
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }
    public enum XlPasteType { xlPasteAllExceptBorders = 7 }
    public enum XlPasteSpecialOperation { xlPasteSpecialOperationNone = -4142 }
    public enum XlCellType { xlCellTypeLastCell = 11 }
    public enum Constants { xlNone = -4142 }
    public enum XlCutCopyMode { }

    public interface _Application
    {
        object ActiveSheet { get; }
        object Selection { get; }
        bool ScreenUpdating { get; set; }
        XlCutCopyMode CutCopyMode { get; set; }
        Workbooks Workbooks { get; }
        WorksheetFunction WorksheetFunction { get; }
        object InputBox(string Prompt, object Title, object Default, object Left, object Top, object HelpFile, object HelpContextID, object Type);
        Range Union(Range Arg1, Range Arg2);
    }

    public interface Application : _Application { }

    public interface _Worksheet
    {
        Range Cells { get; }
        Range get_Range(object Cell1);
        Range get_Range(object Cell1, object Cell2);
        void Activate();
        void Copy();
        void Copy(object Before, object After);
    }

    public interface Worksheet : _Worksheet
    {
        /// <summary>The indexed form ws.Range[Cell1] / ws.Range[Cell1, Cell2].</summary>
        RangeIndexer Range { get; }
    }

    /// <summary>The indexed property forms Range[...] of a sheet.</summary>
    public sealed class RangeIndexer
    {
        readonly Sheet hoja;
        internal RangeIndexer(Sheet hoja) { this.hoja = hoja; }
        public Range this[object Cell1] { get { return hoja.get_Range(Cell1); } }
        public Range this[object Cell1, object Cell2] { get { return hoja.get_Range(Cell1, Cell2); } }
    }

    /// <summary>The indexed property forms Offset[r, c] and Resize[r, c] of a range.</summary>
    public sealed class RangeIndexer2
    {
        readonly Func<object, object, Range> f;
        internal RangeIndexer2(Func<object, object, Range> f) { this.f = f; }
        public Range this[object RowIndex, object ColumnIndex] { get { return f(RowIndex, ColumnIndex); } }
    }

    /// <summary>A rectangle of cells, 1-based and inclusive.</summary>
    internal struct Area
    {
        public int R1, C1, R2, C2;
        public Area(int r1, int c1, int r2, int c2)
        {
            R1 = Math.Min(r1, r2); R2 = Math.Max(r1, r2); C1 = Math.Min(c1, c2); C2 = Math.Max(c1, c2);
        }
        public int Rows { get { return R2 - R1 + 1; } }
        public int Cols { get { return C2 - C1 + 1; } }
        public bool Contains(int r, int c) { return r >= R1 && r <= R2 && c >= C1 && c <= C2; }
        public bool Intersects(Area o) { return o.R1 <= R2 && o.R2 >= R1 && o.C1 <= C2 && o.C2 >= C1; }
    }

    /// <summary>What one cell holds.</summary>
    internal sealed class Cell
    {
        public object Valor;
        public string Formato = "General";
        public int Relleno = Interior.SinRelleno;
        public bool Negrita, Cursiva;
        public int Subrayado = -4142;
        public int ColorLetra;
        public double Tamano = 11;
        public string Letra = "Calibri";
        public Cell Clonar() { return (Cell)MemberwiseClone(); }
        public bool Vacia { get { return Valor == null && Formato == "General" && Relleno == Interior.SinRelleno && !Negrita && !Cursiva && Subrayado == -4142 && ColorLetra == 0 && Tamano == 11 && Letra == "Calibri"; } }
    }

    public class ApplicationClass : Application
    {
        internal readonly List<Workbook> Libros = new List<Workbook>();
        internal Workbook LibroActivo;
        internal Clip Portapapeles;
        readonly Workbooks workbooks;
        readonly WorksheetFunction funciones = new WorksheetFunction();

        public ApplicationClass() { workbooks = new Workbooks(this); }

        public object ActiveSheet { get { return LibroActivo == null ? null : LibroActivo.HojaActiva; } }
        public object Selection { get { var h = LibroActivo == null ? null : LibroActivo.HojaActiva; return h == null ? null : h.Seleccion; } }
        public bool ScreenUpdating { get; set; } = true;
        public XlCutCopyMode CutCopyMode
        {
            get { return (XlCutCopyMode)(Portapapeles == null ? 0 : 1); }
            set { if ((int)value == 0) Portapapeles = null; }
        }
        public Workbooks Workbooks { get { return workbooks; } }
        public WorksheetFunction WorksheetFunction { get { return funciones; } }

        /// <summary>Type 8: a plain dialog asking for an address. OK returns the Range, Cancel false.</summary>
        public object InputBox(string Prompt, object Title, object Default, object Left, object Top, object HelpFile, object HelpContextID, object Type)
        {
            // Left, Top, HelpFile, HelpContextID and Type are ignored, and the text is always read
            // as an address on the active sheet. The host's dialog honours Type, so there a Type
            // of 1 or 2 gives a number or text rather than a Range.
            Range resultado = null;
            using (var f = new Form())
            {
                f.Name = "InputBox";
                f.Text = Title is string && (string)Title != "" ? (string)Title : "Input";
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ClientSize = new System.Drawing.Size(360, 130);
                f.MinimizeBox = f.MaximizeBox = false;
                var lb = new Label { Text = Prompt, Location = new System.Drawing.Point(10, 10), Size = new System.Drawing.Size(340, 50) };
                var tx = new TextBox { Name = "Direccion", Location = new System.Drawing.Point(10, 62), Size = new System.Drawing.Size(340, 20) };
                if (Default is string) tx.Text = (string)Default;
                var ok = new Button { Text = "OK", Location = new System.Drawing.Point(194, 94), Size = new System.Drawing.Size(75, 25) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(275, 94), Size = new System.Drawing.Size(75, 25) };
                ok.Click += delegate
                {
                    try { resultado = ((Sheet)ActiveSheet).get_Range(tx.Text); f.DialogResult = DialogResult.OK; }
                    catch (COMException) { tx.SelectAll(); tx.Focus(); }
                };
                f.Controls.AddRange(new Control[] { lb, tx, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return false;
            }
            return resultado;
        }

        public Range Union(Range Arg1, Range Arg2)
        {
            // Nothing checks that both ranges are on one sheet: the result takes Arg1's sheet,
            // where the host raises an error for ranges on different sheets. Overlapping areas are
            // also kept as given rather than combined.
            return new Range(Arg1.Hoja, Arg1.Areas_.Concat(Arg2.Areas_));
        }

        internal void Activar(Workbook libro) { LibroActivo = libro; }
    }

    public class Workbooks
    {
        readonly ApplicationClass app;
        internal Workbooks(ApplicationClass app) { this.app = app; }

        /// <summary>A new workbook with one sheet; it becomes the active one.</summary>
        public Workbook Add(object Template)
        {
            // Template is ignored, so the new workbook always gets exactly one sheet, named
            // Sheet1.
            var libro = new Workbook(app, "Book" + (app.Libros.Count + 1));
            libro.Hojas.Add(libro.HojaActiva = new Sheet(libro, "Sheet1"));
            app.Libros.Add(libro);
            app.Activar(libro);
            return libro;
        }

    }

    public class Workbook
    {
        internal readonly ApplicationClass App;
        internal readonly List<Sheet> Hojas = new List<Sheet>();
        internal Sheet HojaActiva;
        internal string Nombre;
        internal Workbook(ApplicationClass app, string nombre) { App = app; Nombre = nombre; }
    }

    public class WorksheetFunction
    {
        /// <summary>Counts the non-empty cells of the ranges, and each other value given.</summary>
        public double CountA(object Arg1, object Arg2, object Arg3, object Arg4, object Arg5, object Arg6, object Arg7, object Arg8, object Arg9, object Arg10,
            object Arg11, object Arg12, object Arg13, object Arg14, object Arg15, object Arg16, object Arg17, object Arg18, object Arg19, object Arg20,
            object Arg21, object Arg22, object Arg23, object Arg24, object Arg25, object Arg26, object Arg27, object Arg28, object Arg29, object Arg30)
        {
            double n = 0;
            foreach (var a in new[] { Arg1, Arg2, Arg3, Arg4, Arg5, Arg6, Arg7, Arg8, Arg9, Arg10, Arg11, Arg12, Arg13, Arg14, Arg15,
                Arg16, Arg17, Arg18, Arg19, Arg20, Arg21, Arg22, Arg23, Arg24, Arg25, Arg26, Arg27, Arg28, Arg29, Arg30 })
            {
                var r = a as Range;
                if (r != null) n += r.CeldasConValor().Count();
                else if (a != null && !(a is Missing)) n++;
            }
            return n;
        }
    }

    /// <summary>A worksheet: the cells, the merged areas and the selection.</summary>
    internal sealed class Sheet : Worksheet
    {
        public const int MaxRen = 1048576, MaxCol = 16384;
        internal readonly Workbook Libro;
        internal string Nombre;
        internal readonly Dictionary<long, Cell> Celdas = new Dictionary<long, Cell>();
        internal readonly List<Area> Combinadas = new List<Area>();
        readonly List<WeakReference> rangos = new List<WeakReference>();
        internal Range Seleccion;

        internal Sheet(Workbook libro, string nombre)
        {
            Libro = libro; Nombre = nombre;
            Seleccion = new Range(this, new Area(1, 1, 1, 1));
        }

        static long Clave(int r, int c) { return ((long)r << 16) | (uint)c; }
        internal Cell Leer(int r, int c) { Cell x; Celdas.TryGetValue(Clave(r, c), out x); return x; }
        internal Cell Obtener(int r, int c)
        {
            Cell x;
            if (!Celdas.TryGetValue(Clave(r, c), out x)) Celdas[Clave(r, c)] = x = new Cell();
            return x;
        }
        internal void Poner(int r, int c, Cell x)
        {
            if (x == null || x.Vacia) Celdas.Remove(Clave(r, c)); else Celdas[Clave(r, c)] = x;
        }
        internal IEnumerable<KeyValuePair<Area, Cell>> Todas()
        {
            foreach (var kv in Celdas) yield return new KeyValuePair<Area, Cell>(new Area((int)(kv.Key >> 16), (int)(kv.Key & 0xFFFF), (int)(kv.Key >> 16), (int)(kv.Key & 0xFFFF)), kv.Value);
        }
        internal void Registrar(Range r) { rangos.Add(new WeakReference(r)); }

        public Range Cells { get { return new Range(this, new Area(1, 1, MaxRen, MaxCol)); } }
        public RangeIndexer Range { get { return new RangeIndexer(this); } }
        public Range get_Range(object Cell1) { return get_Range(Cell1, Missing.Value); }
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = Cell1 as Range ?? Direcciones.Leer(this, Cell1 as string);
            if (Cell2 == null || Cell2 is Missing) return a;
            Range b = Cell2 as Range ?? Direcciones.Leer(this, Cell2 as string);
            Area x = a.Areas_[0], y = b.Areas_[0];
            return new Range(this, new Area(Math.Min(x.R1, y.R1), Math.Min(x.C1, y.C1), Math.Max(x.R2, y.R2), Math.Max(x.C2, y.C2)));
        }
        public void Activate() { Libro.HojaActiva = this; Libro.App.Activar(Libro); }
        public void Copy() { Copy(Missing.Value, Missing.Value); }

        /// <summary>Without Before/After: the copy goes to a new workbook, which becomes active.</summary>
        public void Copy(object Before, object After)
        {
            // Before and After are ignored, so the copy always goes to a new workbook, unlike the
            // host, which places it in the same workbook next to the given sheet.
            var app = Libro.App;
            var libro = new Workbook(app, "Book" + (app.Libros.Count + 1));
            var copia = new Sheet(libro, Nombre);
            foreach (var kv in Celdas) copia.Celdas[kv.Key] = kv.Value.Clonar();
            copia.Combinadas.AddRange(Combinadas);
            copia.Seleccion = new Range(copia, Seleccion.Areas_);
            libro.Hojas.Add(copia);
            libro.HojaActiva = copia;
            app.Libros.Add(libro);
            app.Activar(libro);
        }

        /// <summary>
        /// Moves the cells of rows from 'desde' down (n &gt; 0) or up (n &lt; 0) by n, within columns c1..c2;
        /// rows desde..desde-n-1 are lost when n &lt; 0. Merges and live ranges move with them.
        /// </summary>
        internal void DesplazarFilas(int desde, int c1, int c2, int n)
        {
            Mover(k => k.C1 >= c1 && k.C2 <= c2, desde, n, true);
        }

        /// <summary>The same as DesplazarFilas, for columns from 'desde' within rows r1..r2.</summary>
        internal void DesplazarColumnas(int desde, int r1, int r2, int n)
        {
            Mover(k => k.R1 >= r1 && k.R2 <= r2, desde, n, false);
        }

        void Mover(Func<Area, bool> dentro, int desde, int n, bool filas)
        {
            int max = filas ? MaxRen : MaxCol;
            Func<int, int> nueva = p => p < desde ? p : (n < 0 && p < desde - n ? -1 : p + n);
            var mueven = Todas().Where(kv => dentro(kv.Key) && (filas ? kv.Key.R1 : kv.Key.C1) >= desde).ToList();
            foreach (var kv in mueven) Celdas.Remove(Clave(kv.Key.R1, kv.Key.C1));
            foreach (var kv in mueven)
            {
                int p = nueva(filas ? kv.Key.R1 : kv.Key.C1);
                if (p >= 1 && p <= max) Celdas[filas ? Clave(p, kv.Key.C1) : Clave(kv.Key.R1, p)] = kv.Value;
            }
            Func<Area, Area?> ajustar = a =>
            {
                if (!dentro(a)) return a;
                int p1 = filas ? a.R1 : a.C1, p2 = filas ? a.R2 : a.C2;
                if (n > 0)
                {
                    if (p1 >= desde) p1 = Math.Min(max, p1 + n);
                    if (p2 >= desde) p2 = Math.Min(max, p2 + n);
                }
                else
                {
                    int fin = desde - n - 1;
                    if (p1 >= desde && p2 <= fin) return null;
                    p1 = p1 < desde ? p1 : (p1 <= fin ? desde : p1 + n);
                    p2 = p2 < desde ? p2 : (p2 <= fin ? desde - 1 : p2 + n);
                    if (p2 < p1) return null;
                }
                return filas ? new Area(p1, a.C1, p2, a.C2) : new Area(a.R1, p1, a.R2, p2);
            };
            var comb = Combinadas.Select(ajustar).Where(a => a.HasValue && (a.Value.Rows > 1 || a.Value.Cols > 1)).Select(a => a.Value).ToList();
            Combinadas.Clear();
            Combinadas.AddRange(comb);
            rangos.RemoveAll(w => !w.IsAlive);
            foreach (var w in rangos)
            {
                var rg = w.Target as Range;
                if (rg == null) continue;
                for (int i = 0; i < rg.Areas_.Count; i++)
                {
                    var a = ajustar(rg.Areas_[i]);
                    // Only a range that moves changes, so one being walked by foreach can stay untouched.
                    if (a.HasValue && !a.Value.Equals(rg.Areas_[i])) rg.Areas_[i] = a.Value;
                }
            }
        }

        internal Area? CombinadaEn(int r, int c)
        {
            foreach (var a in Combinadas) if (a.Contains(r, c)) return a;
            return null;
        }
    }

    /// <summary>Cells held by Copy(Missing) until PasteSpecial or CutCopyMode = 0.</summary>
    internal sealed class Clip
    {
        public Cell[,] Celdas;
    }

    /// <summary>Reads and writes A1-style addresses.</summary>
    internal static class Direcciones
    {
        internal static Range Leer(Sheet hoja, string texto)
        {
            if (string.IsNullOrWhiteSpace(texto)) throw Error();
            string t = texto.Trim();
            int bang = t.LastIndexOf('!');
            if (bang >= 0)
            {
                string nombre = t.Substring(0, bang).Trim('\'');
                hoja = hoja.Libro.Hojas.FirstOrDefault(h => string.Equals(h.Nombre, nombre, StringComparison.OrdinalIgnoreCase));
                if (hoja == null) throw Error();
                t = t.Substring(bang + 1);
            }
            var areas = new List<Area>();
            foreach (var parte in t.Split(','))
            {
                var ext = parte.Trim().Split(':');
                if (ext.Length > 2) throw Error();
                int r1, c1, r2, c2;
                Ref(ext[0], out r1, out c1);
                if (ext.Length == 2) Ref(ext[1], out r2, out c2); else { r2 = r1; c2 = c1; }
                if ((r1 == 0) != (r2 == 0) || (c1 == 0) != (c2 == 0) || (ext.Length == 1 && (r1 == 0 || c1 == 0))) throw Error();
                if (r1 == 0) { r1 = 1; r2 = Sheet.MaxRen; }
                if (c1 == 0) { c1 = 1; c2 = Sheet.MaxCol; }
                areas.Add(new Area(r1, c1, r2, c2));
            }
            return new Range(hoja, areas);
        }

        /// <summary>"B3", "$B$3", "B" (column only: row 0) or "3" (row only: column 0).</summary>
        static void Ref(string s, out int r, out int c)
        {
            s = s.Trim().Replace("$", "").ToUpperInvariant();
            int i = 0;
            c = 0;
            while (i < s.Length && s[i] >= 'A' && s[i] <= 'Z') c = c * 26 + (s[i++] - 'A' + 1);
            r = 0;
            string num = s.Substring(i);
            if (num.Length > 0 && (!int.TryParse(num, NumberStyles.None, CultureInfo.InvariantCulture, out r) || r < 1)) throw Error();
            if (i > 3 || (c == 0 && r == 0) || c > Sheet.MaxCol || r > Sheet.MaxRen) throw Error();
        }

        internal static string Columna(int c)
        {
            string s = "";
            for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }

        internal static string Escribir(Area a, bool renAbs, bool colAbs)
        {
            string fr = renAbs ? "$" : "", fc = colAbs ? "$" : "";
            if (a.C1 == 1 && a.C2 == Sheet.MaxCol) return fr + a.R1 + ":" + fr + a.R2;
            if (a.R1 == 1 && a.R2 == Sheet.MaxRen) return fc + Columna(a.C1) + ":" + fc + Columna(a.C2);
            string uno = fc + Columna(a.C1) + fr + a.R1;
            return a.Rows == 1 && a.Cols == 1 ? uno : uno + ":" + fc + Columna(a.C2) + fr + a.R2;
        }

        internal static COMException Error() { return new COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC)); }
    }

    public class Areas
    {
        readonly Range rango;
        internal Areas(Range rango) { this.rango = rango; }
        public int Count { get { return rango.Areas_.Count; } }
        public Range this[int Index] { get { return new Range(rango.Hoja, rango.Areas_[Index - 1]); } }
    }

    public class Interior
    {
        /// <summary>No fill, which ColorIndex tells apart from a white fill.</summary>
        internal const int SinRelleno = (int)Constants.xlNone;
        readonly Range rango;
        internal Interior(Range rango) { this.rango = rango; }

        /// <summary>The fill colour as an RGB number; white (16777215) when the cell has no fill.</summary>
        public object Color
        {
            // Only the top-left cell is read, where the host returns null when the cells of the
            // range have different fills.
            get { int r = rango.Primera().Relleno; return (double)(r == SinRelleno ? 16777215 : r); }
            internal set { rango.Cada(c => c.Relleno = Convert.ToInt32(value)); }
        }

        public object ColorIndex
        {
            // Any fill reports index 1, where the host gives the palette index nearest to the fill
            // colour.
            get { return rango.Primera().Relleno == SinRelleno ? (object)(int)Constants.xlNone : 1; }
            set
            {
                // Any value other than xlNone is silently ignored, unlike the host, which sets
                // that palette colour.
                if (Convert.ToInt32(value) != (int)Constants.xlNone) return;
                // Only the cells the sheet holds can have a fill, so a whole column stays cheap.
                foreach (var kv in rango.Guardadas().ToList())
                {
                    kv.Value.Relleno = SinRelleno;
                    rango.Hoja.Poner(kv.Key.R1, kv.Key.C1, kv.Value);
                }
            }
        }
    }

    public class Font
    {
        readonly Range rango;
        internal Font(Range rango) { this.rango = rango; }
        /// <summary>
        /// Each getter reads only the top-left cell, where the host returns null when the range
        /// mixes values. The setters are internal, so the add-in cannot set fonts through this
        /// stub.
        /// </summary>
        public object Bold { get { return rango.Primera().Negrita; } internal set { rango.Cada(c => c.Negrita = (bool)value); } }
        public object Italic { get { return rango.Primera().Cursiva; } internal set { rango.Cada(c => c.Cursiva = (bool)value); } }
        public object Underline { get { return rango.Primera().Subrayado; } internal set { rango.Cada(c => c.Subrayado = Convert.ToInt32(value)); } }
        public object Color { get { return (double)rango.Primera().ColorLetra; } internal set { rango.Cada(c => c.ColorLetra = Convert.ToInt32(value)); } }
        public object Size { get { return rango.Primera().Tamano; } internal set { rango.Cada(c => c.Tamano = Convert.ToDouble(value)); } }
        public object Name { get { return rango.Primera().Letra; } internal set { rango.Cada(c => c.Letra = (string)value); } }
    }

    /// <summary>One or more rectangular areas of a sheet.</summary>
    public class Range : IEnumerable
    {
        enum Modo { Celdas, Filas, Columnas }
        internal readonly Sheet Hoja;
        internal readonly List<Area> Areas_;
        readonly Modo modo;
        static readonly CultureInfo EnUs = new CultureInfo("en-US");

        internal Range(Sheet hoja, Area area) : this(hoja, new[] { area }) { }
        internal Range(Sheet hoja, IEnumerable<Area> areas) : this(hoja, areas, Modo.Celdas) { }
        Range(Sheet hoja, IEnumerable<Area> areas, Modo modo)
        {
            Hoja = hoja; Areas_ = areas.ToList(); this.modo = modo;
            hoja.Registrar(this);
        }

        Area A { get { return Areas_[0]; } }
        internal Cell Primera() { return Hoja.Leer(A.R1, A.C1) ?? new Cell(); }

        /// <summary>Every cell position, area by area, row by row.</summary>
        internal IEnumerable<Area> Posiciones()
        {
            foreach (var a in Areas_)
                for (int r = a.R1; r <= a.R2; r++)
                    for (int c = a.C1; c <= a.C2; c++)
                        yield return new Area(r, c, r, c);
        }

        /// <summary>The cells of the range that the sheet holds (the others are empty).</summary>
        internal IEnumerable<KeyValuePair<Area, Cell>> Guardadas()
        {
            return Hoja.Todas().Where(kv => Areas_.Any(a => a.Intersects(kv.Key)));
        }

        internal IEnumerable<KeyValuePair<Area, Cell>> CeldasConValor()
        {
            return Guardadas().Where(kv => kv.Value.Valor != null);
        }

        /// <summary>Changes every cell of the range.</summary>
        internal void Cada(Action<Cell> cambio)
        {
            foreach (var p in Posiciones())
            {
                var c = Hoja.Obtener(p.R1, p.C1);
                cambio(c);
                Hoja.Poner(p.R1, p.C1, c);
            }
        }

        [IndexerName("_Default")]
        public Range this[object RowIndex, object ColumnIndex] { get { return get_Item(RowIndex, ColumnIndex); } }

        public Range get_Item(object RowIndex, object ColumnIndex)
        {
            // Only numbers are accepted: a column letter such as "B", which the host takes, throws
            // a FormatException here.
            int r = Convert.ToInt32(RowIndex), c = Convert.ToInt32(ColumnIndex);
            return new Range(Hoja, new Area(A.R1 + r - 1, A.C1 + c - 1, A.R1 + r - 1, A.C1 + c - 1));
        }

        public Areas Areas { get { return new Areas(this); } }
        public Range Cells { get { return new Range(Hoja, Areas_, Modo.Celdas); } }
        public Range Rows { get { return new Range(Hoja, Areas_, Modo.Filas); } }
        public Range Columns { get { return new Range(Hoja, Areas_, Modo.Columnas); } }
        public int Row { get { return A.R1; } }
        public int Column { get { return A.C1; } }
        public int Count
        {
            get
            {
                if (modo == Modo.Filas) return A.Rows;
                if (modo == Modo.Columnas) return A.Cols;
                return (int)Math.Min(int.MaxValue, Areas_.Sum(a => (long)a.Rows * a.Cols));
            }
        }
        public Range EntireRow { get { return new Range(Hoja, Areas_.Select(a => new Area(a.R1, 1, a.R2, Sheet.MaxCol))); } }
        public Range EntireColumn { get { return new Range(Hoja, Areas_.Select(a => new Area(1, a.C1, Sheet.MaxRen, a.C2))); } }
        public Worksheet Worksheet { get { return Hoja; } }
        public Font Font { get { return new Font(this); } }
        public Interior Interior { get { return new Interior(this); } }

        /// <summary>True when every cell is merged, false when none is, DBNull when some are.</summary>
        public object MergeCells
        {
            get
            {
                int si = 0, no = 0;
                foreach (var a in Areas_)
                {
                    // An area above 100000 cells reports false without being checked, so a large
                    // range that holds merges is seen as unmerged, unlike in the host.
                    if ((long)a.Rows * a.Cols > 100000) return false;
                    foreach (var p in new Range(Hoja, a).Posiciones()) if (Hoja.CombinadaEn(p.R1, p.C1).HasValue) si++; else no++;
                }
                return si == 0 ? (object)false : no == 0 ? (object)true : DBNull.Value;
            }
        }

        public Range MergeArea { get { return new Range(Hoja, Hoja.CombinadaEn(A.R1, A.C1) ?? new Area(A.R1, A.C1, A.R1, A.C1)); } }

        /// <summary>Merges the first area into one cell that keeps the top-left value (used to build test sheets).</summary>
        internal void Merge()
        {
            Hoja.Combinadas.RemoveAll(m => m.Intersects(A));
            foreach (var p in Posiciones().Skip(1)) { var c = Hoja.Leer(p.R1, p.C1); if (c != null) { c.Valor = null; Hoja.Poner(p.R1, p.C1, c); } }
            Hoja.Combinadas.Add(A);
        }

        public void UnMerge() { Hoja.Combinadas.RemoveAll(m => Areas_.Any(a => a.Intersects(m))); }

        public object Value { get { return Leer(true); } set { Escribir(value); } }
        public object Value2 { get { return Leer(false); } set { Escribir(value); } }

        public object NumberFormat
        {
            get { return Primera().Formato; }
            set { Cada(c => c.Formato = Convert.ToString(value, EnUs)); }
        }

        static bool EsFormatoFecha(string f)
        {
            if (f == null || f == "General") return false;
            var s = new System.Text.StringBuilder();
            bool comillas = false, corchete = false;
            foreach (char ch in f)
            {
                if (ch == '"') comillas = !comillas;
                else if (ch == '[') corchete = true;
                else if (ch == ']') corchete = false;
                else if (!comillas && !corchete) s.Append(char.ToLowerInvariant(ch));
            }
            return s.ToString().IndexOfAny("dmyhs".ToCharArray()) >= 0;
        }

        static object ValorDe(Cell c, bool fechas)
        {
            if (c == null || c.Valor == null) return null;
            if (fechas && c.Valor is double && EsFormatoFecha(c.Formato)) return DateTime.FromOADate((double)c.Valor);
            return c.Valor;
        }

        object Leer(bool fechas)
        {
            if (A.Rows == 1 && A.Cols == 1) return ValorDe(Hoja.Leer(A.R1, A.C1), fechas);
            var arr = Array.CreateInstance(typeof(object), new[] { A.Rows, A.Cols }, new[] { 1, 1 });
            foreach (var kv in Hoja.Todas())
                if (A.Contains(kv.Key.R1, kv.Key.C1)) arr.SetValue(ValorDe(kv.Value, fechas), kv.Key.R1 - A.R1 + 1, kv.Key.C1 - A.C1 + 1);
            return arr;
        }

        /// <summary>A value as the host stores it: numbers as double, dates as serial numbers, text kept.</summary>
        static object Convertir(object v, Cell destino)
        {
            // Text that starts with = is stored as plain text and is not evaluated as a formula
            // the way the host would evaluate it.
            if (v == null || v is Missing || v is DBNull) return null;
            if (v is string)
            {
                string s = (string)v;
                if (s.StartsWith("'")) return s.Substring(1);
                if (s.Length == 0) return null;
                if (destino.Formato == "@") return s;
                double d;
                if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, EnUs, out d)) return d;
                DateTime f;
                if (DateTime.TryParseExact(s.Trim(), new[] { "M/d/yyyy", "M/d/yy", "yyyy-MM-dd" }, EnUs, DateTimeStyles.None, out f))
                {
                    if (destino.Formato == "General") destino.Formato = "m/d/yyyy";
                    return f.ToOADate();
                }
                return s;
            }
            if (v is DateTime)
            {
                if (destino.Formato == "General") destino.Formato = "m/d/yyyy";
                return ((DateTime)v).ToOADate();
            }
            if (v is bool) return v;
            if (v is IConvertible) return Convert.ToDouble(v, EnUs);
            return v.ToString();
        }

        void Escribir(object valor)
        {
            var arr = valor as Array;
            foreach (var a in Areas_)
            {
                for (int r = a.R1; r <= a.R2; r++)
                    for (int c = a.C1; c <= a.C2; c++)
                    {
                        object v = valor;
                        // Positions beyond the array's size get the text "#N/A", where the host
                        // writes the #N/A error value instead.
                        if (arr != null)
                        {
                            int i = r - a.R1, j = c - a.C1;
                            if (arr.Rank == 1) { i = 0; j = arr.Length == 1 ? 0 : j; v = j < arr.Length ? arr.GetValue(arr.GetLowerBound(0) + j) : "#N/A"; }
                            else
                            {
                                int filas = arr.GetLength(0), cols = arr.GetLength(1);
                                if (filas == 1) i = 0;
                                if (cols == 1) j = 0;
                                v = i < filas && j < cols ? arr.GetValue(arr.GetLowerBound(0) + i, arr.GetLowerBound(1) + j) : "#N/A";
                            }
                        }
                        var celda = Hoja.Obtener(r, c);
                        celda.Valor = Convertir(v, celda);
                        Hoja.Poner(r, c, celda);
                    }
            }
        }

        public object Select()
        {
            // The sheet does not need to be active here, whereas the host's Select fails on a
            // sheet that is not active.
            Hoja.Seleccion = new Range(Hoja, Areas_);
            return true;
        }

        Cell[,] Tomar(Area a)
        {
            var m = new Cell[a.Rows, a.Cols];
            for (int r = 0; r < a.Rows; r++)
                for (int c = 0; c < a.Cols; c++)
                {
                    var x = Hoja.Leer(a.R1 + r, a.C1 + c);
                    m[r, c] = x == null ? null : x.Clonar();
                }
            return m;
        }

        /// <summary>Pastes the block at the top-left of this range, repeated over it when it is a multiple.</summary>
        void Pegar(Cell[,] m)
        {
            int h = m.GetLength(0), w = m.GetLength(1);
            int veR = A.Rows % h == 0 ? A.Rows / h : 1, veC = A.Cols % w == 0 ? A.Cols / w : 1;
            // The host refuses to paste over part of a merged cell.
            var bloque = new Area(A.R1, A.C1, A.R1 + h * veR - 1, A.C1 + w * veC - 1);
            if (Hoja.Combinadas.Any(k => k.Intersects(bloque) && !(bloque.Contains(k.R1, k.C1) && bloque.Contains(k.R2, k.C2)))) throw Direcciones.Error();
            for (int i = 0; i < h * veR; i++)
                for (int j = 0; j < w * veC; j++)
                {
                    var x = m[i % h, j % w];
                    Hoja.Poner(A.R1 + i, A.C1 + j, x == null ? null : x.Clonar());
                }
        }

        /// <summary>With a destination: copies values and formats there. With Missing: to the clipboard.</summary>
        public object Copy(object Destination)
        {
            var m = Tomar(A);
            var destino = Destination as Range;
            // The clip is held only in this application object and the system clipboard is not
            // touched, unlike the host's Copy.
            if (destino == null) Hoja.Libro.App.Portapapeles = new Clip { Celdas = m };
            else destino.Pegar(m);
            return true;
        }

        public object PasteSpecial(XlPasteType Paste, XlPasteSpecialOperation Operation, object SkipBlanks, object Transpose)
        {
            // Paste, Operation and SkipBlanks are ignored, so blanks in the clip still overwrite
            // destination cells, where the host keeps those cells when SkipBlanks is true.
            var clip = Hoja.Libro.App.Portapapeles;
            if (clip == null) throw Direcciones.Error();
            var m = clip.Celdas;
            if (Transpose is bool && (bool)Transpose)
            {
                var t = new Cell[m.GetLength(1), m.GetLength(0)];
                for (int i = 0; i < m.GetLength(0); i++) for (int j = 0; j < m.GetLength(1); j++) t[j, i] = m[i, j];
                m = t;
            }
            Pegar(m);
            return true;
        }

        bool EsFilaEntera(Area a) { return a.C1 == 1 && a.C2 == Sheet.MaxCol; }
        bool EsColumnaEntera(Area a) { return a.R1 == 1 && a.R2 == Sheet.MaxRen; }

        public object Insert() { return Insert(Missing.Value); }

        /// <summary>Inserts blank cells in place of the range, shifting the others down or right.</summary>
        public object Insert(object Shift)
        {
            foreach (var a in Areas_.OrderByDescending(x => x.R1).ThenByDescending(x => x.C1).ToList())
            {
                bool abajo = EsFilaEntera(a) || (!EsColumnaEntera(a) && (Shift is XlInsertShiftDirection ? (XlInsertShiftDirection)Shift == XlInsertShiftDirection.xlShiftDown : a.Rows <= a.Cols));
                if (abajo) Hoja.DesplazarFilas(a.R1, a.C1, a.C2, a.Rows);
                else Hoja.DesplazarColumnas(a.C1, a.R1, a.R2, a.Cols);
            }
            return true;
        }

        /// <summary>Deletes the range's cells, shifting the others up or left.</summary>
        public object Delete(object Shift)
        {
            foreach (var a in Areas_.OrderByDescending(x => x.R1).ThenByDescending(x => x.C1).ToList())
            {
                // Any XlDeleteShiftDirection value given as Shift shifts up, where the host shifts
                // left for its xlShiftToLeft.
                bool arriba = EsFilaEntera(a) || (!EsColumnaEntera(a) && (Shift is XlDeleteShiftDirection || a.Rows <= a.Cols));
                if (arriba) Hoja.DesplazarFilas(a.R1, a.C1, a.C2, -a.Rows);
                else Hoja.DesplazarColumnas(a.C1, a.R1, a.R2, -a.Cols);
            }
            return true;
        }

        /// <summary>Column widths are not modelled.</summary>
        public object AutoFit() { return true; }

        static string Texto(Cell c)
        {
            if (c.Valor is double && EsFormatoFecha(c.Formato)) return DateTime.FromOADate((double)c.Valor).ToString("M/d/yyyy", EnUs);
            if (c.Valor is bool) return (bool)c.Valor ? "TRUE" : "FALSE";
            return Convert.ToString(c.Valor, EnUs);
        }

        /// <summary>
        /// Finds the next (or previous) non-empty cell after 'After' (by default the top-left cell, so
        /// that cell is searched last), wrapping around the range. What may hold * and ? wildcards;
        /// a Range given as What stands for its value. After must be a cell of this range.
        /// </summary>
        public Range Find(object What, object After, object LookIn, object LookAt, object SearchOrder, XlSearchDirection SearchDirection, object MatchCase, object MatchByte, object SearchFormat = null)
        {
            var despues = After as Range;
            if (despues != null && (despues.Hoja != Hoja || !Areas_.Any(a => a.Contains(despues.A.R1, despues.A.C1)))) throw Direcciones.Error();
            // Apart from dates, which Texto formats, numbers are matched as Convert.ToString
            // writes them and not as the cell displays them under its number format, which is the
            // text the host's search by values looks at.
            string patron = What is Range ? Texto(((Range)What).Primera()) : Convert.ToString(What, EnUs);
            // An omitted LookAt, SearchOrder or MatchCase falls back to part-match, by rows and
            // ignoring case on every call, whereas the host reuses the settings from the previous
            // Find.
            bool entero = LookAt is XlLookAt && (XlLookAt)LookAt == XlLookAt.xlWhole;
            bool mayus = MatchCase is bool && (bool)MatchCase;
            bool porCols = SearchOrder is XlSearchOrder && (XlSearchOrder)SearchOrder == XlSearchOrder.xlByColumns;
            string re = System.Text.RegularExpressions.Regex.Escape(patron).Replace(@"\*", ".*").Replace(@"\?", ".");
            if (entero) re = "^" + re + "$";
            var rx = new System.Text.RegularExpressions.Regex(re, System.Text.RegularExpressions.RegexOptions.Singleline | (mayus ? 0 : System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant));
            Func<Area, long> orden = p => porCols ? ((long)p.C1 << 21) | (uint)p.R1 : ((long)p.R1 << 15) | (uint)p.C1;
            long desde = orden(despues != null ? despues.A : new Area(A.R1, A.C1, A.R1, A.C1));
            var hallados = CeldasConValor().Where(kv => rx.IsMatch(Texto(kv.Value))).Select(kv => kv.Key).OrderBy(orden).ToList();
            if (hallados.Count == 0) return null;
            var antes = hallados.Where(p => orden(p) < desde).ToList();
            var luego = hallados.Where(p => orden(p) > desde).ToList();
            if (SearchDirection == XlSearchDirection.xlPrevious)
                return new Range(Hoja, antes.Count > 0 ? antes.Last() : hallados.Last());
            return new Range(Hoja, luego.Count > 0 ? luego.First() : hallados.First());
        }

        /// <summary>The last cell: the last row and the last column that hold anything.</summary>
        public Range SpecialCells(XlCellType Type, object Value)
        {
            // Type and Value are ignored, and the last cell is worked out again from the held
            // cells on every call, while the host's last cell can stay beyond cleared cells until
            // the workbook is saved.
            int r = 1, c = 1;
            foreach (var kv in Hoja.Todas()) { r = Math.Max(r, kv.Key.R1); c = Math.Max(c, kv.Key.C1); }
            return new Range(Hoja, new Area(r, c, r, c));
        }

        public string get_Address() { return get_Address(Missing.Value, Missing.Value, XlReferenceStyle.xlA1, Missing.Value, Missing.Value); }
        public string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            // External and RelativeTo are ignored, so no workbook or sheet name is ever added in
            // front, as the host does when External is true.
            bool ra = !(RowAbsolute is bool) || (bool)RowAbsolute, ca = !(ColumnAbsolute is bool) || (bool)ColumnAbsolute;
            return string.Join(",", Areas_.Select(a => Direcciones.Escribir(a, ra, ca)));
        }

        static int Num(object o) { return o == null || o is Missing ? 0 : Convert.ToInt32(o); }

        public Range get_Offset(object RowOffset, object ColumnOffset)
        {
            int dr = Num(RowOffset), dc = Num(ColumnOffset);
            var areas = Areas_.Select(a => new Area(a.R1 + dr, a.C1 + dc, a.R2 + dr, a.C2 + dc)).ToList();
            if (areas.Any(a => a.R1 < 1 || a.C1 < 1 || a.R2 > Sheet.MaxRen || a.C2 > Sheet.MaxCol)) throw Direcciones.Error();
            return new Range(Hoja, areas);
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            int h = RowSize == null || RowSize is Missing ? A.Rows : Convert.ToInt32(RowSize);
            int w = ColumnSize == null || ColumnSize is Missing ? A.Cols : Convert.ToInt32(ColumnSize);
            if (h < 1 || w < 1) throw Direcciones.Error();
            return new Range(Hoja, new Area(A.R1, A.C1, A.R1 + h - 1, A.C1 + w - 1));
        }

        public RangeIndexer2 Offset { get { return new RangeIndexer2(get_Offset); } }
        public RangeIndexer2 Resize { get { return new RangeIndexer2(get_Resize); } }

        public IEnumerator GetEnumerator()
        {
            // Every single cell is yielded, even for a range taken from Rows or Columns, where the
            // host steps through whole rows or columns in those cases.
            foreach (var p in Posiciones()) yield return new Range(Hoja, p);
        }
    }
}
