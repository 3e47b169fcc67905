/*
 * Adds a drop shadow to a chart scene. Depth, Color and Angle are plain settings, and Clone copies
 * them along with Enabled. Apply turns depth and angle into one integer X/Y offset. It then walks
 * the scene and, for each effectable box, ellipse, wedge, polyline, point set or polygon, builds a
 * shifted copy filled with the shadow colour and inserts it just ahead of its source. Boxes on
 * stacked layers are the exception: their shadows are collected and inserted together, after the
 * walk, ahead of the first stacked box.
 */
namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Shadow effect applied when attached to a chart or a series.
	/// </summary>
    public class ShadowEffect : Effect
	{
		#region constructor
		/// <summary>
		/// Default offset length in pixels before the angle is applied; it must stay equal to the
		/// DefaultValue(5) on Depth, or the designer will treat the wrong value as the default.
		/// </summary>
		private int _depth = 5;
		/// <summary>
		/// Default shadow colour; ShouldSerializeColor and ResetColor compare against and restore
		/// the same DarkGray, so all three must change together.
		/// </summary>
		private System.Drawing.Color _color = System.Drawing.Color.DarkGray;
		/// <summary>
		/// Shadow direction in degrees, converted to radians in Apply; must match the
		/// DefaultValue(45.0) on Angle.
		/// </summary>
		private double _angle = 45;
		/// <summary>
		/// Initializes a new object using the parameters supplied.
		/// </summary>
		/// <param name="component">The associated chart component.</param>
		public ShadowEffect(IChartComponent component)
            : base(component)
		{
		}

        /// <summary>
        /// Initializes a new object using the parameters supplied.       
        /// </summary>
        public ShadowEffect() : base()
        {
        }

		#endregion //constructor

		#region Depth
		/// <summary>
		/// Shadow depth.
		/// </summary>
		[System.ComponentModel.DefaultValue( 5 )]
		[LocalizedDescription("SR_365")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Infragistics.Win.UltraWinChart.PersistenceMode ( Infragistics.Win.UltraWinChart.PersistenceMode.Attribute ) ]
		public int Depth
		{
			get
			{
				return this._depth;
			}
			set
			{
				// No range check: zero gives a shadow exactly under its source, and a negative
				// depth flips the offset to the opposite direction.
				this._depth = value;
			}
		}

		#endregion //Depth
		#region Color
		/// <summary>
		/// Shadow color.
		/// </summary>
		[Infragistics.Win.UltraWinChart.PersistenceMode ( Infragistics.Win.UltraWinChart.PersistenceMode.Attribute ) ]
		[LocalizedDescription("SR_366")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public System.Drawing.Color Color
		{
			get
			{
				return this._color;
			}
			set
			{
				this._color = value;
			}
		}
		/// <summary>
		/// Checks to see if the color is a non default value.  Called by PropertyGrid.
		/// </summary>
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		protected bool ShouldSerializeColor()
		{
			// Color equality also compares the colour's name and known-colour state, so a colour
			// built from DarkGray's ARGB values compares unequal and is still serialized.
			return (this.Color != System.Drawing.Color.DarkGray);
		}
		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[ System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never ) ]
		public void ResetColor()
		{
			this.Color = System.Drawing.Color.DarkGray;
		}

		#endregion //Color
		#region Angle
		/// <summary>
		/// The angle at which the shadow is at relative to the chart.
		/// </summary>
		[System.ComponentModel.DefaultValue( 45.0 )]
		[LocalizedDescription("SR_367")]
		[System.ComponentModel.NotifyParentProperty(true)]
		[System.ComponentModel.DesignerSerializationVisibility ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Infragistics.Win.UltraWinChart.PersistenceMode ( Infragistics.Win.UltraWinChart.PersistenceMode.Attribute ) ]
		public double Angle
		{
			get
			{
				return this._angle;
			}
			set
			{
				// Not normalized; because Apply uses only the cosine and sine, 405 behaves like 45
				// and -45 like 315.
				this._angle = value;
			}
		}

		#endregion //Angle
        #region Clone
        /// <summary>
        /// Creates a new clone of the current object.
        /// </summary>
        public override Effect Clone()
        {
			// The clone shares this effect's Component reference and receives copies of the four
			// settings below, so changing the clone later does not affect this effect.
			ShadowEffect effect = new ShadowEffect(this.Component);
			effect.Angle = this.Angle;
			effect.Color = this.Color;
			effect.Depth = this.Depth;
            effect.Enabled = this.Enabled;
			return effect;
        }

        #endregion //Clone
        #region Apply

        /// <summary>
        /// Performs the UltraChart effect by applying effect to the supplied scene.
        /// </summary>
        /// <param name="scene"></param>
        public override void Apply(Infragistics.UltraChart.Core.SceneGraph scene)
        {
            // A null scene is ignored rather than raising an error.
            if (scene == null)
                return;
            // The cast truncates toward zero, not down. For example, depth 5 at 45 degrees gives 5
            // × 0.7071 = 3.54, so X = 3 and Y = 3; at 135 degrees X is -3.54, which becomes -3; at
            // 0 degrees the offset is (5, 0).
            int shadowDepthX = (int)(this.Depth * System.Math.Cos(System.Math.PI * this.Angle / 180));
            int shadowDepthY = (int)(this.Depth * System.Math.Sin(System.Math.PI * this.Angle / 180));

            
            // Holds shadows for boxes on stacked layers, which are not inserted during the walk so
            // they can be added as one block at the end.
            Infragistics.UltraChart.Core.Primitives.PrimitiveCollection stackShadows =
                new Infragistics.UltraChart.Core.Primitives.PrimitiveCollection();


            // Anchor for the deferred stacked shadows: the first stacked box met in scene order.
            Infragistics.UltraChart.Core.Primitives.Primitive firstStackMember = null;


            // scene.Count is read on every pass because each insertion grows the scene while it is
            // being walked.
            for (int i = 0; i < scene.Count; i++)
            {
                Infragistics.UltraChart.Core.Primitives.Primitive p = scene[i];
                // Caps is tested as a flag set, so a primitive qualifies whenever the Effectable
                // bit is set, whatever other bits it carries.
                if ( ( p.Caps & Infragistics.UltraChart.Core.Primitives.Caps.Effectable ) > 0 )
				{
					// A primitive whose path contains "ScrollBar" or "Legend" anywhere gets no
					// shadow; a null path never matches.
					if  ( p.Path != null && 
                        (p.Path.IndexOf( "ScrollBar" ) >= 0 ||
                         p.Path.IndexOf( "Legend" ) >= 0)
                        ) 
						continue;



                    if (p is Infragistics.UltraChart.Core.Primitives.Box)
                    {
                        Infragistics.UltraChart.Core.Primitives.Box box = (Infragistics.UltraChart.Core.Primitives.Box) p;
                        // The shadow has the box's width and height, moved by the computed offset.
                        System.Drawing.Rectangle dr = new System.Drawing.Rectangle(box.rect.X + shadowDepthX, box.rect.Y + shadowDepthY, box.rect.Width, box.rect.Height);

                        Infragistics.UltraChart.Core.Primitives.Box db = new Infragistics.UltraChart.Core.Primitives.Box(dr);
                        // The shadow keeps the source's fill opacity, so a half-transparent box
                        // gets an equally transparent shadow; zero stroke width and opacity leave
                        // it without an outline.
                        db.PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
                        db.PE.FillOpacity = box.PE.FillOpacity;
                        db.PE.Fill = this.Color;
                        db.PE.StrokeWidth = 0;
                        db.PE.StrokeOpacity = 0;


                        // A layer that is null or is not a ChartLayer sends the box through the
                        // immediate-insert branch below.
                        Infragistics.UltraChart.Core.Layers.ChartLayer cl = box.Layer as Infragistics.UltraChart.Core.Layers.ChartLayer;

                        // Inserting each stacked shadow directly before its own box would place it
                        // after the earlier boxes of the stack in scene order, which is why these
                        // shadows are deferred.
                        if (cl != null && cl.Stacked)
                        {
                            stackShadows.Add(db);

                            if (firstStackMember == null)
                                firstStackMember = box;

                        }
                        else {
                            scene.InsertBefore(db, p);
                            // The insert moved p from index i to i + 1; stepping i here makes the
                            // loop's own increment move past p. Without it, p would be visited
                            // again and would get another shadow on every pass.
                            i++;
                        }
                        

                        
                    }
                    else if (p is Infragistics.UltraChart.Core.Primitives.Ellipse)
                    {
                        Infragistics.UltraChart.Core.Primitives.Ellipse ell = (Infragistics.UltraChart.Core.Primitives.Ellipse) p;

                        // Both corners are moved by the offset, so the shadow keeps the size of
                        // the source ellipse.
                        Infragistics.UltraChart.Core.Primitives.Ellipse de = new Infragistics.UltraChart.Core.Primitives.Ellipse(
                            new System.Drawing.Point(ell.p1.X + shadowDepthX, ell.p1.Y + shadowDepthY),
                            new System.Drawing.Point(ell.p2.X + shadowDepthX, ell.p2.Y + shadowDepthY));
                        // The transparent stroke, together with zero stroke width and opacity,
                        // keeps any outline off the shadow ellipse.
                        de.PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
                        de.PE.FillOpacity = ell.PE.FillOpacity;
                        de.PE.Fill = this.Color;
                        de.PE.StrokeWidth = 0;
                        de.PE.StrokeOpacity = 0;
                        de.PE.Stroke = System.Drawing.Color.Transparent;

                        scene.InsertBefore(de, p);
                        i++;
                    }
                    else if (p is Infragistics.UltraChart.Core.Primitives.Wedge)
                    {
                        Infragistics.UltraChart.Core.Primitives.Wedge wedge = (Infragistics.UltraChart.Core.Primitives.Wedge) p;

                        // Only the centre moves; radius, start angle and sweep are copied, so the
                        // shadow slice has the same shape and extent as the source.
                        Infragistics.UltraChart.Core.Primitives.Wedge wde = new Infragistics.UltraChart.Core.Primitives.Wedge(
                            new System.Drawing.Point(wedge.Center.X + shadowDepthX, wedge.Center.Y + shadowDepthY),
                            wedge.Radius, wedge.startAngle, wedge.angleSweep);

                        wde.PE.Stroke = System.Drawing.Color.Transparent;
                        // Copying the inner radius gives a wedge that has an inner edge a shadow
                        // with that same inner edge.
                        wde.RadiusInner = wedge.RadiusInner;

                        wde.PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
                        wde.PE.FillOpacity = wedge.PE.FillOpacity;
                        wde.PE.Fill = this.Color;
                        wde.PE.StrokeWidth = 0;
                        wde.PE.StrokeOpacity = 0;
                        
                        scene.InsertBefore(wde, p);
                        i++;

                    }
                    else if (p is Infragistics.UltraChart.Core.Primitives.Polyline)
                    {
                        Infragistics.UltraChart.Core.Primitives.Polyline polyline = (Infragistics.UltraChart.Core.Primitives.Polyline) p;

                        // The copy has the same length as the source, and null entries stay null,
                        // so each shadow point keeps the index of its source point.
                        Infragistics.UltraChart.Core.Primitives.DataPoint[] dp = new Infragistics.UltraChart.Core.Primitives.DataPoint[polyline.points.Length];
                        for (int j = 0; j < polyline.points.Length; j++)
                        {
                            if (polyline.points[j] != null)
                            {
                                // A new DataPoint is built from the source position and then
                                // shifted, so the source polyline's points are not moved.
                                dp[j] = new Infragistics.UltraChart.Core.Primitives.DataPoint(polyline.points[j].point);
                                dp[j].point = new System.Drawing.PointF(dp[j].point.X + shadowDepthX, dp[j].point.Y + shadowDepthY);
                            }
                        }
                        // Reusing the line style and spline tension makes the shadow follow the
                        // same curve shape as the source line.
                        Infragistics.UltraChart.Core.Primitives.Polyline dpl = new Infragistics.UltraChart.Core.Primitives.Polyline(dp, polyline.lineStyle);
                        dpl.splineTension = polyline.splineTension;
                        // Unlike the filled shapes, a line keeps its stroke width, since the
                        // stroke is what makes it visible.
                        dpl.PE.StrokeWidth = polyline.PE.StrokeWidth;
                        dpl.PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
                        dpl.PE.FillOpacity = polyline.PE.FillOpacity;
                        dpl.PE.Fill = this.Color;
                        // A line primitive is drawn by its stroke, so the shadow line's stroke
                        // takes the shadow colour and the source line's stroke opacity.
                        dpl.PE.Stroke = this.Color;
                        dpl.PE.StrokeOpacity = polyline.PE.StrokeOpacity;

                        scene.InsertBefore(dpl, p);
                        i++;
                    }

                    else if (p is Infragistics.UltraChart.Core.Primitives.PointSet)
                    {
                        Infragistics.UltraChart.Core.Primitives.PointSet ps = (Infragistics.UltraChart.Core.Primitives.PointSet) p;

                        // Each shadow point gets its own paint settings below, built from the
                        // matching source point's settings; null source points stay null.
                        Infragistics.UltraChart.Core.Primitives.DataPoint[] dp = new Infragistics.UltraChart.Core.Primitives.DataPoint[ps.points.Length];
                        for (int j = 0; j < ps.points.Length; j++)
                        {
                            if (ps.points[j] != null)
                            {
                                dp[j] = new Infragistics.UltraChart.Core.Primitives.DataPoint(ps.points[j].point);
                                dp[j].point = new System.Drawing.PointF(dp[j].point.X + shadowDepthX, dp[j].point.Y + shadowDepthY);
                                dp[j].PE.StrokeOpacity = ps.points[j].PE.StrokeOpacity;
                                dp[j].PE.Stroke = this.Color;
                                dp[j].PE.StrokeWidth = ps.points[j].PE.StrokeWidth;
                                dp[j].PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
                                dp[j].PE.FillOpacity = ps.points[j].PE.FillOpacity;
                                dp[j].PE.Fill = this.Color;
                                dp[j].PE.StrokeOpacity = 0;
                            }
                        }

                        // Copying the icon and icon size keeps the shadow markers the same shape
                        // and size as the source markers.
                        Infragistics.UltraChart.Core.Primitives.PointSet dps =
                         new Infragistics.UltraChart.Core.Primitives.PointSet(dp, ps.icon, ps.iconSize);

                        dps.PE.Stroke = this.Color;
                        dps.PE.StrokeOpacity = ps.PE.StrokeOpacity;
                        dps.PE.StrokeWidth = ps.PE.StrokeWidth;
                        dps.PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
                        dps.PE.FillOpacity = ps.PE.FillOpacity;
                        dps.PE.Fill = this.Color;
                        // The set-level stroke opacity ends at zero, overriding the value copied
                        // from the source two lines earlier.
                        dps.PE.StrokeOpacity = 0;

                        scene.InsertBefore(dps, p);
                        i++;
                    }
                    else if (p is Infragistics.UltraChart.Core.Primitives.Polygon)
                    {
                        Infragistics.UltraChart.Core.Primitives.Polygon polygon = (Infragistics.UltraChart.Core.Primitives.Polygon) p;

                        Infragistics.UltraChart.Core.Primitives.Polygon dpg = null;

                        // DataPoints are used when present; the plain Points array is the
                        // fallback. If both are null or empty, dpg stays null and this polygon
                        // gets no shadow.
                        if (polygon.DataPoints != null && polygon.DataPoints.Length > 0)
                        {
                            Infragistics.UltraChart.Core.Primitives.DataPoint[] dp = new Infragistics.UltraChart.Core.Primitives.DataPoint[polygon.DataPoints.Length];
                            for (int j = 0; j < polygon.DataPoints.Length; j++)
                            {
                                dp[j] = new Infragistics.UltraChart.Core.Primitives.DataPoint(polygon.DataPoints[j].point);
                                dp[j].point = new System.Drawing.PointF(dp[j].point.X + shadowDepthX, dp[j].point.Y + shadowDepthY);
                                dp[j].PE.StrokeWidth = polygon.DataPoints[j].PE.StrokeWidth;
                                dp[j].PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
                                dp[j].PE.FillOpacity = polygon.DataPoints[j].PE.FillOpacity;
                                dp[j].PE.Fill = this.Color;
                                dp[j].PE.StrokeOpacity = polygon.DataPoints[j].PE.StrokeOpacity;
                                dp[j].PE.Stroke = this.Color;
                            }
                            dpg = new Infragistics.UltraChart.Core.Primitives.Polygon(dp);
                        }
                        else if (polygon.Points != null && polygon.Points.Length > 0) 
                        {
                            System.Drawing.Point[] dp = new System.Drawing.Point[polygon.Points.Length];
                            for (int j = 0; j < polygon.Points.Length; j++)
                            {
                                // Integer points are shifted directly, because the offsets are
                                // already whole numbers.
                                dp[j] = new System.Drawing.Point(polygon.Points[j].X + shadowDepthX, polygon.Points[j].Y + shadowDepthY);
                            }

                            dpg = new Infragistics.UltraChart.Core.Primitives.Polygon(dp);
                        }

                        // The index is advanced only when a shadow was actually inserted, keeping
                        // i aligned with p.
                        if (dpg != null)
                        {
                            dpg.splineTension = polygon.splineTension;
                            // The flat-bottom flag and spline tension are copied so the shadow
                            // outline matches the source polygon.
                            dpg.flatBottom = polygon.flatBottom;
                            dpg.PE.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.SolidFill;
                            dpg.PE.StrokeWidth = 0;
                            dpg.PE.FillOpacity = polygon.PE.FillOpacity;
                            dpg.PE.Fill = this.Color;
                            dpg.PE.Stroke = this.Color;
                            // Zero stroke opacity leaves only the filled area of the shadow
                            // visible, even though a stroke colour is set.
                            dpg.PE.StrokeOpacity = 0;

                            scene.InsertBefore(dpg, p);
                            i++;
                        }
                    }
                }
            }

            // Runs only when at least one stacked box was found. All collected shadows go in as
            // one block ahead of the first stacked box, so every stacked shadow precedes every box
            // of the stack in scene order.
            if (firstStackMember != null && stackShadows.Count > 0)
            {
                scene.InsertBefore(stackShadows.ToArray(), firstStackMember);
            }


        }

        #endregion //Apply
    }
}
