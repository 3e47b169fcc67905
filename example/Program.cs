// Does the chart's part: builds the scene of a small chart, applies a shadow effect and prints the scene.
using System;
using System.Drawing;
using System.Linq;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

// Builds a small chart scene, runs a shadow effect over it if the effect is enabled, then prints
// each primitive in scene order. The scene holds bars, a stacked pair, a line with a gap, markers,
// an area, a pie slice, an ellipse and one box with a path. Each printed line gives the
// primitive's position, fill colour name and path, if it has one. SceneGraph draws earlier items
// under later ones, so the printed order shows where the effect inserted its primitives.
var scene = new SceneGraph();
// Every primitive is marked Effectable here, because the effect's tests expect a primitive without
// that flag to get no shadow.
void Add(Primitive p, Color fill, object layer = null, string path = null)
{
    p.Caps = Caps.Effectable;
    p.PE.Fill = fill;
    p.Layer = layer;
    p.Path = path;
    scene.Add(p);
}
DataPoint At(float x, float y) => new DataPoint(new PointF(x, y));

var bars = new ChartLayer();
// Both boxes on this stacked layer sit at x 70, one on top of the other (y 60 to 100 and y 30 to
// 60). The tests expect the shadows of such a stack to come as one block before its first box.
var stack = new ChartLayer { Stacked = true };
Add(new Box(new Rectangle(10, 50, 20, 50)), Color.SteelBlue, bars);
Add(new Box(new Rectangle(40, 70, 20, 30)), Color.SteelBlue, bars);
Add(new Box(new Rectangle(70, 60, 20, 40)), Color.Orange, stack);
Add(new Box(new Rectangle(70, 30, 20, 30)), Color.Green, stack);
// The null entry makes a gap in the line, and Points prints it as "gap".
Add(new Polyline(new[] { At(10, 40), At(30, 20), null, At(70, 25) }, new LineStyle()), Color.Red);
Add(new PointSet(new[] { At(10, 40), At(30, 20) }, SymbolIcon.Circle, SymbolIconSize.Small), Color.Red);
Add(new Polygon(new[] { At(100, 100), At(120, 60), At(140, 100) }), Color.LightBlue);
Add(new Wedge(new Point(200, 60), 30, 0, 90), Color.Purple);
Add(new Ellipse(new Point(250, 40), new Point(270, 60)), Color.Teal);
Add(new Box(new Rectangle(300, 10, 60, 20)), Color.White, null, "Chart.Legend.Box");

Effect effect = new ShadowEffect();
// A new Effect starts with Enabled true, so Apply runs here unless something turns it off.
if (effect.Enabled)
    effect.Apply(scene);

string P(float x, float y) => $"({x},{y})";
// Null entries are checked first, so the gap in the polyline prints instead of throwing.
string Points(DataPoint[] points) => string.Join(" ", points.Select(d => d == null ? "gap" : P(d.point.X, d.point.Y)));
for (int i = 0; i < scene.Count; i++)
{
    Primitive p = scene[i];
    string place = p switch
    {
        Box b => $"{P(b.rect.X, b.rect.Y)} {b.rect.Width}x{b.rect.Height}",
        Ellipse e => $"{P(e.p1.X, e.p1.Y)} to {P(e.p2.X, e.p2.Y)}",
        Wedge w => $"centre {P(w.Center.X, w.Center.Y)} radius {w.Radius} from {w.startAngle} sweep {w.angleSweep}",
        Polyline l => Points(l.points),
        PointSet s => Points(s.points),
        Polygon g => Points(g.DataPoints),
        _ => "",
    };
    // The type name is padded to 9 characters so the columns line up. The path is added only for
    // primitives that have one, which here is only the legend box.
    Console.WriteLine($"{p.GetType().Name,-9} {place}  fill {p.PE.Fill.Name}{(p.Path == null ? "" : "  " + p.Path)}");
}
