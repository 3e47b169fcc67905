/*
 * Specifies ShadowEffect by what it produces. Each test builds a scene with Scene, applies an
 * effect, and checks the order, shape and paint of the inserted shadows. With default settings,
 * each shadow is expected to be shifted by (3,3), be solid DarkGray and sit right before its
 * source, which stays unchanged. Other tests cover cloning, designer descriptions and
 * serialization flags, grouping of stacked layers, primitives that get no shadow, and how Depth
 * and Angle set the offset.
 */
using System.ComponentModel;
using System.Drawing;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Xunit;

public class ShadowEffectTests
{
    /// <summary>
    /// This is an empty component, so that Clone's Component can be checked by reference.
    /// </summary>
    class Chart : IChartComponent { }

    /// <summary>
    /// Every primitive is marked Effectable. A test that needs one without the flag clears it after
    /// this call.
    /// </summary>
    static SceneGraph Scene(params Primitive[] primitives)
    {
        var scene = new SceneGraph();
        foreach (var p in primitives)
        {
            p.Caps = Caps.Effectable;
            scene.Add(p);
        }
        return scene;
    }

    static DataPoint At(float x, float y) => new DataPoint(new PointF(x, y));

    /// <summary>
    /// PaintElement starts with ElementType None, so SolidFill here must come from the effect.
    /// </summary>
    static void AssertSolidGray(Primitive shadow)
    {
        Assert.Equal(Color.DarkGray, shadow.PE.Fill);
        Assert.Equal(PaintElementType.SolidFill, shadow.PE.ElementType);
    }

    [Fact]
    public void ShadowsABoxRightBeforeIt()
    {
        var bar = new Box(new Rectangle(10, 20, 30, 40));
        // The fill opacity is set to 128 to show that the shadow copies its source's fill opacity.
        bar.PE.FillOpacity = 128;
        var scene = Scene(bar);

        new ShadowEffect().Apply(scene);

        Assert.Equal(2, scene.Count);
        var shadow = Assert.IsType<Box>(scene[0]);
        Assert.Same(bar, scene[1]);
        // (10,20) plus the default shift of (3,3) gives (13,23), and the size is kept. The shift
        // matches Depth 5 at 45 degrees cut to whole pixels: 5·0.707 ≈ 3.5, which becomes 3.
        Assert.Equal(new Rectangle(13, 23, 30, 40), shadow.rect);
        AssertSolidGray(shadow);
        // The stroke opacity of 0 means a box shadow gets no outline, even though a new
        // PaintElement starts at 255.
        Assert.Equal((128, 0), (shadow.PE.FillOpacity, shadow.PE.StrokeOpacity));
        Assert.Equal(new Rectangle(10, 20, 30, 40), bar.rect);
    }

    [Fact]
    public void CloneCopiesEverySetting()
    {
        var chart = new Chart();
        // Every setting is given a non-default value, so a clone that dropped any of them would
        // fail.
        var effect = new ShadowEffect(chart) { Depth = 8, Color = Color.Black, Angle = 30, Enabled = false };

        var copy = Assert.IsType<ShadowEffect>(effect.Clone());

        Assert.NotSame(effect, copy);
        Assert.Equal((8, Color.Black, 30.0, false), (copy.Depth, copy.Color, copy.Angle, copy.Enabled));
        // The copy is a new object but keeps the same component reference.
        Assert.Same(chart, copy.Component);
    }

    [Fact]
    public void DesignerShowsDescriptionsAndMarksOnlyChangedSettings()
    {
        var effect = new ShadowEffect();
        var properties = TypeDescriptor.GetProperties(effect);
        string[] names = { "Depth", "Color", "Angle" };

        Assert.Equal("Shadow depth.", properties["Depth"].Description);
        Assert.Equal("Shadow color.", properties["Color"].Description);
        Assert.Equal("The angle at which the shadow is at relative to the chart.", properties["Angle"].Description);
        // At default values, no setting is marked for serialization.
        foreach (var name in names)
            Assert.False(properties[name].ShouldSerializeValue(effect), name);

        effect.Depth = 7;
        effect.Color = Color.Black;
        effect.Angle = 30;
        foreach (var name in names)
        {
            Assert.True(properties[name].ShouldSerializeValue(effect), name);
            // ResetValue must restore the default, and the final check pins the defaults to 5,
            // DarkGray and 45.
            properties[name].ResetValue(effect);
            Assert.False(properties[name].ShouldSerializeValue(effect), name);
        }
        Assert.Equal((5, Color.DarkGray, 45.0), (effect.Depth, effect.Color, effect.Angle));
    }

    [Fact]
    public void EachKindGetsAShiftedSolidShadowAndKeepsItsSource()
    {
        var ellipse = new Ellipse(new Point(20, 20), new Point(30, 40));
        var wedge = new Wedge(new Point(50, 50), 20, 10, 80) { RadiusInner = 5 };
        var line = new Polyline(new[] { At(1, 2), null, At(5, 6) }, new LineStyle()) { splineTension = 0.5f };
        line.PE.StrokeWidth = 2;
        line.PE.StrokeOpacity = 200;
        var markers = new PointSet(new[] { At(7, 8), null }, SymbolIcon.Circle, SymbolIconSize.Small);
        var area = new Polygon(new[] { At(0, 10), At(5, 0) }) { flatBottom = true, splineTension = 0.3f };
        var plainArea = new Polygon(new[] { new Point(1, 1), new Point(4, 9) });
        var scene = Scene(ellipse, wedge, line, markers, area, plainArea);

        new ShadowEffect().Apply(scene);

        // The six sources plus six shadows alternate, with each shadow at an even index and its
        // source right after it.
        Assert.Equal(12, scene.Count);
        Assert.Equal(new Primitive[] { ellipse, wedge, line, markers, area, plainArea },
            new[] { scene[1], scene[3], scene[5], scene[7], scene[9], scene[11] });
        for (int i = 0; i < 12; i += 2)
        {
            AssertSolidGray(scene[i]);
            Assert.IsType(scene[i + 1].GetType(), scene[i]);
        }

        var e = (Ellipse)scene[0];
        // (20,20) becomes (23,23) and (30,40) becomes (33,43).
        Assert.Equal((new Point(23, 23), new Point(33, 43)), (e.p1, e.p2));

        var w = (Wedge)scene[2];
        // Only the wedge's centre moves. The radius, inner radius and angles are copied as they
        // are.
        Assert.Equal((new Point(53, 53), 20, 5, 10f, 80f), (w.Center, w.Radius, w.RadiusInner, w.startAngle, w.angleSweep));

        var l = (Polyline)scene[4];
        Assert.Equal(new PointF(4, 5), l.points[0].point);
        // The gap stays null in the shadow, and (1,2) becomes (4,5).
        Assert.Null(l.points[1]);
        Assert.Equal(new PointF(8, 9), l.points[2].point);
        // The line shadow strokes in DarkGray but keeps the source's stroke opacity, width,
        // tension and the same LineStyle object.
        Assert.Equal((Color.DarkGray, (byte)200, 2, 0.5f, line.lineStyle),
            (l.PE.Stroke, l.PE.StrokeOpacity, l.PE.StrokeWidth, l.splineTension, l.lineStyle));

        var m = (PointSet)scene[6];
        Assert.Equal(new PointF(10, 11), m.points[0].point);
        Assert.Null(m.points[1]);
        Assert.Equal(Color.DarkGray, m.points[0].PE.Fill);
        // The marker shadow's own data points are painted DarkGray, and neither the set nor its
        // points has an outline.
        Assert.Equal((0, 0), (m.PE.StrokeOpacity, m.points[0].PE.StrokeOpacity));

        var a = (Polygon)scene[8];
        Assert.Equal(new[] { new PointF(3, 13), new PointF(8, 3) }, new[] { a.DataPoints[0].point, a.DataPoints[1].point });
        Assert.Equal((true, 0.3f), (a.flatBottom, a.splineTension));

        // An outline of plain Points is shifted too: (1,1) becomes (4,4) and (4,9) becomes (7,12).
        Assert.Equal(new[] { new Point(4, 4), new Point(7, 12) }, ((Polygon)scene[10]).Points);

        // The sources keep their places, so the shadows must be built from new point objects
        // rather than shifted copies of shared ones.
        Assert.Equal((new Point(20, 20), new Point(30, 40)), (ellipse.p1, ellipse.p2));
        Assert.Equal(new Point(50, 50), wedge.Center);
        Assert.Equal(new PointF(1, 2), line.points[0].point);
        Assert.Equal(new PointF(0, 10), area.DataPoints[0].point);
        Assert.Equal(new Point(1, 1), plainArea.Points[0]);
    }

    [Fact]
    public void StackedBoxesGetTheirShadowsInOneBlockBeforeTheFirst()
    {
        // Low and high share one stacked layer, while plain has its own layer that is not stacked.
        var stack = new ChartLayer { Stacked = true };
        var low = new Box(new Rectangle(0, 50, 10, 50)) { Layer = stack };
        var plain = new Box(new Rectangle(20, 50, 10, 50)) { Layer = new ChartLayer() };
        var high = new Box(new Rectangle(0, 20, 10, 30)) { Layer = stack };
        var scene = Scene(low, plain, high);

        new ShadowEffect().Apply(scene);

        // Both stacked shadows come before low, so neither is drawn over a box of the stack. The
        // non-stacked box gets its shadow right before it, and high has none in front of it.
        Assert.Equal(6, scene.Count);
        Assert.Equal(new Rectangle(3, 53, 10, 50), ((Box)scene[0]).rect);
        Assert.Equal(new Rectangle(3, 23, 10, 30), ((Box)scene[1]).rect);
        Assert.Same(low, scene[2]);
        Assert.Equal(new Rectangle(23, 53, 10, 50), ((Box)scene[3]).rect);
        Assert.Same(plain, scene[4]);
        Assert.Same(high, scene[5]);
    }

    [Fact]
    public void LeavesAloneWhatGetsNoShadow()
    {
        var plain = new Box(new Rectangle(0, 0, 5, 5));
        var legend = new Box(new Rectangle(0, 0, 5, 5)) { Path = "Chart.Legend.Item" };
        var scrollBar = new Box(new Rectangle(0, 0, 5, 5)) { Path = "Axis.ScrollBar.Thumb" };
        var empty = new Polygon(new DataPoint[0]);
        var scene = Scene(plain, legend, scrollBar, empty);
        // The flag set by Scene is cleared here, so this box is not effectable.
        plain.Caps = 0;

        new ShadowEffect().Apply(scene);
        // Applying the effect to a null scene is expected not to throw.
        new ShadowEffect().Apply(null);

        // None of these four gets a shadow: the first has no flag, the next two have legend or
        // scroll-bar paths, and the last has an empty outline.
        Assert.Equal(new Primitive[] { plain, legend, scrollBar, empty }, scene.ToArray());
    }

    [Fact]
    public void OffsetFollowsDepthAndAngle()
    {
        var scene = Scene(new Box(new Rectangle(10, 10, 5, 5)));

        // Depth 10 at 90 degrees shifts the shadow straight down by 10, moving (10,10) to (10,20),
        // and Color sets the shadow's fill.
        new ShadowEffect { Depth = 10, Angle = 90, Color = Color.Black }.Apply(scene);

        var shadow = (Box)scene[0];
        Assert.Equal(new Point(10, 20), shadow.rect.Location);
        Assert.Equal(Color.Black, shadow.PE.Fill);
    }
}
