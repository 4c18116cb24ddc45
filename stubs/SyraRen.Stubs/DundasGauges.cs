/*
 * DundasGauges.cs: a small replacement for Dundas Gauge for Windows Forms
 * (namespace Dundas.Gauges.WinControl), which no package registry serves.
 * It has the classes, properties, collections and enums that the program's designers set and
 * its code writes at run time, as plain properties (positions and sizes in percent, as in the
 * real library). Collections are indexed by position or by Name and have Add.
 * GaugeContainer is a Control that paints each gauge plainly: a circular gauge as an arc with a
 * needle at its pointer's value on the pointer's scale, a linear gauge as a bar filled to its
 * pointer's value, each with the value written as a number. Setting a pointer's Value repaints
 * the container. Frames, gradients, ticks, ranges, labels, images, numeric indicators and
 * calculated values are kept but not drawn or computed.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dundas.Gauges.WinControl
{
    public class GaugeContainer : Control, ISupportInitialize
    {
        public GaugeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            CircularGauges = new NamedCollection<CircularGauge>(this);
            LinearGauges = new NamedCollection<LinearGauge>(this);
            Labels = new NamedCollection<GaugeLabel>(this);
            NumericIndicators = new NamedCollection<NumericIndicator>(this);
            NamedImages = new NamedCollection<NamedImage>(this);
            Images = new NamedCollection<GaugeImage>(this);
            Values = new NamedCollection<InputValue>(this);
        }

        public NamedCollection<CircularGauge> CircularGauges { get; }
        public NamedCollection<LinearGauge> LinearGauges { get; }
        public NamedCollection<GaugeLabel> Labels { get; }
        public NamedCollection<NumericIndicator> NumericIndicators { get; }
        public NamedCollection<NamedImage> NamedImages { get; }
        public NamedCollection<GaugeImage> Images { get; }
        public NamedCollection<InputValue> Values { get; }

        public BackFrame BackFrame { get; } = new BackFrame();
        public bool AutoLayout { get; set; } = true;
        public bool InternalBackgroundPaint { get; set; } = true;
        public float ShadowIntensity { get; set; }
        public Color TopImageHueColor { get; set; }
        public Color TopImageTransColor { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Color fondo = BackColor.A == 0 && Parent != null ? Parent.BackColor : BackColor;
            Color tinta = fondo.GetBrightness() < 0.5f ? Color.White : Color.Black;

            using (var lapiz = new Pen(tinta, 2f))
            using (var brochaTexto = new SolidBrush(tinta))
            using (var centrado = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                foreach (CircularGauge gauge in CircularGauges)
                {
                    RectangleF r = Area(gauge);
                    float lado = Math.Min(r.Width, r.Height);
                    var pivote = new PointF(r.X + r.Width * gauge.PivotPoint.X / 100f, r.Y + r.Height * gauge.PivotPoint.Y / 100f);
                    foreach (CircularPointer pointer in gauge.Pointers)
                    {
                        var scale = Escala(gauge.Scales, pointer.ScaleName) ?? new CircularScale();
                        float radio = Math.Max(4f, lado * scale.Radius / 100f);
                        // Dundas angles start at the bottom (6 o'clock); GDI+ angles at 3 o'clock.
                        g.DrawArc(lapiz, pivote.X - radio, pivote.Y - radio, 2 * radio, 2 * radio, scale.StartAngle + 90f, scale.SweepAngle);
                        double angulo = (scale.StartAngle + 90f + Fraccion(pointer.Value, scale) * scale.SweepAngle) * Math.PI / 180.0;
                        var punta = new PointF(pivote.X + (float)(radio * Math.Cos(angulo)), pivote.Y + (float)(radio * Math.Sin(angulo)));
                        using (var aguja = new Pen(pointer.FillColor, 3f))
                        {
                            g.DrawLine(aguja, pivote, punta);
                        }
                        g.DrawString(pointer.Value.ToString("0.##"), Font, brochaTexto,
                            new RectangleF(pivote.X - radio, pivote.Y + 2f, 2 * radio, Font.Height + 4f), centrado);
                    }
                }

                foreach (LinearGauge gauge in LinearGauges)
                {
                    RectangleF r = Area(gauge);
                    foreach (LinearPointer pointer in gauge.Pointers)
                    {
                        var scale = Escala(gauge.Scales, pointer.ScaleName) ?? new LinearScale();
                        float fraccion = Fraccion(pointer.Value, scale);
                        RectangleF barra, lleno;
                        if (gauge.Orientation == GaugeOrientation.Vertical)
                        {
                            float ancho = Math.Max(6f, r.Width * 0.15f);
                            barra = new RectangleF(r.X + (r.Width - ancho) / 2f, r.Y + r.Height * 0.1f, ancho, r.Height * 0.8f);
                            lleno = new RectangleF(barra.X, barra.Bottom - barra.Height * fraccion, ancho, barra.Height * fraccion);
                        }
                        else
                        {
                            float alto = Math.Max(6f, r.Height * 0.3f);
                            barra = new RectangleF(r.X + r.Width * 0.05f, r.Y + (r.Height - alto) / 2f, r.Width * 0.9f, alto);
                            lleno = new RectangleF(barra.X, barra.Y, barra.Width * fraccion, alto);
                        }
                        using (var relleno = new SolidBrush(pointer.FillColor))
                        {
                            g.FillRectangle(relleno, lleno);
                        }
                        g.DrawRectangle(lapiz, barra.X, barra.Y, barra.Width, barra.Height);
                        g.DrawString(pointer.Value.ToString("0.##"), Font, brochaTexto, r, centrado);
                    }
                }
            }
        }

        private RectangleF Area(GaugeBase gauge)
        {
            Rectangle c = ClientRectangle;
            return new RectangleF(c.Width * gauge.Location.X / 100f, c.Height * gauge.Location.Y / 100f,
                c.Width * gauge.Size.Width / 100f, c.Height * gauge.Size.Height / 100f);
        }

        private static T Escala<T>(NamedCollection<T> scales, string nombre) where T : ScaleBase
        {
            foreach (T scale in scales)
            {
                if (scale.Name == nombre) return scale;
            }
            return scales.Count > 0 ? scales[0] : null;
        }

        private static float Fraccion(double valor, ScaleBase scale)
        {
            if (scale.Maximum <= scale.Minimum) return 0f;
            return (float)Math.Max(0.0, Math.Min(1.0, (valor - scale.Minimum) / (scale.Maximum - scale.Minimum)));
        }
    }

    /// <summary>Anything kept in a gauge collection; knows what holds it, to repaint the container.</summary>
    public abstract class NamedElement
    {
        internal object Dueno;

        public string Name { get; set; }

        internal void Redibujar()
        {
            if (Dueno is GaugeContainer container) container.Invalidate();
            else (Dueno as NamedElement)?.Redibujar();
        }
    }

    public class NamedCollection<T> : Collection<T> where T : NamedElement
    {
        private readonly object dueno;

        internal NamedCollection(object dueno)
        {
            this.dueno = dueno;
        }

        public T this[string name]
        {
            get
            {
                foreach (T elemento in this)
                {
                    if (elemento.Name == name) return elemento;
                }
                throw new ArgumentException("No element named '" + name + "'.", nameof(name));
            }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Dueno = dueno;
            base.InsertItem(index, item);
        }
    }

    public class GaugeLocation
    {
        public GaugeLocation(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }

    public class GaugeSize
    {
        public GaugeSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class BackFrame
    {
        public Color BackColor { get; set; }
        public Color BackGradientEndColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Color FrameColor { get; set; }
        public Color FrameGradientEndColor { get; set; }
        public GradientType FrameGradientType { get; set; }
        public BackFrameShape FrameShape { get; set; }
        public BackFrameStyle FrameStyle { get; set; }
        public float FrameWidth { get; set; }
        public Color ImageTransColor { get; set; }
    }

    // ---- gauges ----

    public abstract class GaugeBase : NamedElement
    {
        public BackFrame BackFrame { get; } = new BackFrame();
        public GaugeLocation Location { get; } = new GaugeLocation(0f, 0f);
        public GaugeSize Size { get; } = new GaugeSize(100f, 100f);
    }

    public class CircularGauge : GaugeBase
    {
        public CircularGauge()
        {
            Pointers = new NamedCollection<CircularPointer>(this);
            Scales = new NamedCollection<CircularScale>(this);
            Ranges = new NamedCollection<CircularRange>(this);
        }

        public NamedCollection<CircularPointer> Pointers { get; }
        public NamedCollection<CircularScale> Scales { get; }
        public NamedCollection<CircularRange> Ranges { get; }
        public GaugeLocation PivotPoint { get; } = new GaugeLocation(50f, 50f);
        public int ZOrder { get; set; }
    }

    public class LinearGauge : GaugeBase
    {
        public LinearGauge()
        {
            Pointers = new NamedCollection<LinearPointer>(this);
            Scales = new NamedCollection<LinearScale>(this);
            Ranges = new NamedCollection<LinearRange>(this);
        }

        public NamedCollection<LinearPointer> Pointers { get; }
        public NamedCollection<LinearScale> Scales { get; }
        public NamedCollection<LinearRange> Ranges { get; }
        public GaugeOrientation Orientation { get; set; }
    }

    // ---- scales ----

    public abstract class ScaleBase : NamedElement
    {
        public int BorderWidth { get; set; }
        public Color FillColor { get; set; }
        public Color FillGradientEndColor { get; set; }
        public GradientType FillGradientType { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public TickMark MajorTickMark { get; } = new TickMark();
        public TickMark MinorTickMark { get; } = new TickMark();
        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100.0;
        public float Width { get; set; }
    }

    public class CircularScale : ScaleBase
    {
        public CircularScale()
        {
            CustomLabels = new NamedCollection<CustomLabel>(this);
        }

        public Color BorderColor { get; set; }
        public NamedCollection<CustomLabel> CustomLabels { get; }
        public ScalePin MaximumPin { get; } = new ScalePin();
        public ScalePin MinimumPin { get; } = new ScalePin();
        public float Radius { get; set; } = 37f;
        public float ShadowOffset { get; set; }
        public float StartAngle { get; set; } = 20f;
        public float SweepAngle { get; set; } = 320f;
        public bool Visible { get; set; } = true;
    }

    public class LinearScale : ScaleBase
    {
        public float EndMargin { get; set; }
        public float Position { get; set; }
        public float StartMargin { get; set; }
    }

    public class LabelStyle
    {
        public float DistanceFromScale { get; set; }
        public Font Font { get; set; }
        public FontUnit FontUnit { get; set; }
        public string FormatString { get; set; }
        public double Interval { get; set; }
        public Placement Placement { get; set; }
        public bool RotateLabels { get; set; }
        public bool ShowEndLabels { get; set; }
        public Color TextColor { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>Major and minor tick marks of a scale and the tick mark of a custom label.</summary>
    public class TickMark
    {
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public float DistanceFromScale { get; set; }
        public bool EnableGradient { get; set; }
        public Color FillColor { get; set; }
        public float GradientDensity { get; set; }
        public Color ImageHueColor { get; set; }
        public Color ImageTransColor { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public float Length { get; set; }
        public Placement Placement { get; set; }
        public MarkerStyle Shape { get; set; }
        public bool Visible { get; set; } = true;
        public float Width { get; set; }
    }

    /// <summary>MinimumPin / MaximumPin of a circular scale.</summary>
    public class ScalePin
    {
        public int BorderWidth { get; set; }
        public bool Enable { get; set; }
        public Color FillColor { get; set; }
        public float Length { get; set; }
        public Placement Placement { get; set; }
        public MarkerStyle Shape { get; set; }
        public float Width { get; set; }
    }

    public class CustomLabel : NamedElement
    {
        public float DistanceFromScale { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public TickMark TickMarkStyle { get; } = new TickMark();
        public double Value { get; set; }
    }

    // ---- pointers ----

    public abstract class PointerBase : NamedElement
    {
        private double valor;

        /// <summary>Setting it repaints the container that shows the pointer.</summary>
        public double Value
        {
            get { return valor; }
            set
            {
                valor = value;
                Redibujar();
            }
        }

        public string ScaleName { get; set; }
        public Color FillColor { get; set; } = Color.Red;
        public Color FillGradientEndColor { get; set; }
        public GradientType FillGradientType { get; set; }
        public float MarkerLength { get; set; }
        public Placement Placement { get; set; }
        public float ShadowOffset { get; set; }
        public float Width { get; set; }
    }

    public class CircularPointer : PointerBase
    {
        public int BorderWidth { get; set; }
        public Color CapFillColor { get; set; }
        public GradientType CapFillGradientType { get; set; }
        public float CapWidth { get; set; }
        public double DampeningSweepTime { get; set; }
        public NeedleStyle NeedleStyle { get; set; }
        public bool SnappingEnabled { get; set; }
    }

    public class LinearPointer : PointerBase
    {
        public Color ThermometerBackColor { get; set; }
        public Color ThermometerBackGradientEndColor { get; set; }
        public float ThermometerBulbOffset { get; set; }
        public float ThermometerBulbSize { get; set; }
        public LinearPointerType Type { get; set; }
    }

    // ---- ranges ----

    public abstract class RangeBase : NamedElement
    {
        public float DistanceFromScale { get; set; }
        public float EndWidth { get; set; }
        public double StartValue { get; set; }
        public float StartWidth { get; set; }
    }

    public class CircularRange : RangeBase
    {
        public Color BorderColor { get; set; }
        public double EndValue { get; set; }
        public Color FillColor { get; set; }
        public RangeGradientType FillGradientType { get; set; }
        public string ScaleName { get; set; }
    }

    public class LinearRange : RangeBase
    {
        public Placement Placement { get; set; }
    }

    // ---- labels, indicators, images, values ----

    public class GaugeLabel : NamedElement
    {
        public Color BackColor { get; set; }
        public Color BackGradientEndColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public GaugeLocation Location { get; } = new GaugeLocation(0f, 0f);
        /// <summary>Where the label is placed, e.g. "CircularGauges.Speedometer".</summary>
        public string Parent { get; set; }
        public ResizeMode ResizeMode { get; set; }
        public GaugeSize Size { get; } = new GaugeSize(0f, 0f);
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public int TextShadowOffset { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class NumericIndicator : NamedElement
    {
        public Color BackColor { get; set; }
        public GradientType BackGradientType { get; set; }
        public double DampeningSweepTime { get; set; }
        public Color DecimalColor { get; set; }
        public int Decimals { get; set; }
        public Color DigitColor { get; set; }
        public int Digits { get; set; }
        public Font Font { get; set; }
        public FontUnit FontUnit { get; set; }
        public Color LedDimColor { get; set; }
        public GaugeLocation Location { get; } = new GaugeLocation(0f, 0f);
        public string OffString { get; set; }
        public string Parent { get; set; }
        public ResizeMode ResizeMode { get; set; }
        public ShowSign ShowSign { get; set; }
        public GaugeSize Size { get; } = new GaugeSize(0f, 0f);
        public double Value { get; set; }
    }

    public class NamedImage : NamedElement
    {
        public Image Image { get; set; }
    }

    public class GaugeImage : NamedElement
    {
        /// <summary>Name of a NamedImage of the container.</summary>
        public string Image { get; set; }
        public GaugeLocation Location { get; } = new GaugeLocation(0f, 0f);
        public string Parent { get; set; }
        public GaugeSize Size { get; } = new GaugeSize(0f, 0f);
    }

    public class InputValue : NamedElement
    {
        public InputValue()
        {
            CalculatedValues = new NamedCollection<CalculatedValue>(this);
        }

        public NamedCollection<CalculatedValue> CalculatedValues { get; }
    }

    public abstract class CalculatedValue : NamedElement
    {
        public string BaseValueName { get; set; }
    }

    public class CalculatedValueIntegral : CalculatedValue
    {
        public double IntegralBase { get; set; }
        public double IntegralInterval { get; set; }
        public PeriodType IntegralIntervalType { get; set; }
        public double RefreshRate { get; set; }
    }

    public class CalculatedValueLinear : CalculatedValue
    {
        public double Multiplier { get; set; }
        public double ValueLimit { get; set; }
    }

    // ---- enums (the values the program uses) ----

    public enum BackFrameShape { Circular, CircularN1, Rectangular }

    public enum BackFrameStyle { None, Simple }

    public enum FontUnit { Default, Point }

    public enum GaugeOrientation { Horizontal, Vertical }

    public enum GradientType { None, LeftRight, TopBottom, Center }

    public enum RangeGradientType { None, TopBottom }

    public enum LinearPointerType { Thermometer }

    public enum MarkerStyle { Circle, Line, Rectangle, Triangle }

    public enum NeedleStyle { Style4, Style11, Tapered }

    public enum PeriodType { Hours }

    public enum Placement { Inside, Cross, Outside }

    public enum ResizeMode { AutoFit, AutoFontSize }

    public enum ShowSign { None }
}
