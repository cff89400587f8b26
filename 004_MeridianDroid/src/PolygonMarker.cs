/*
 * Draws a placemark's polygon as the map marker's own bitmap. The constructor takes the polygon's
 * bounding box and moves the marker from the placemark point to the centre of that box. On first
 * use, the Bitmap getter shifts the points so the box's top-left corner sits at 0,0. It then draws
 * a translucent filled path with a green outline into a bitmap the size of the box and caches it.
 * Without a polygon, the getter returns the rect1 drawable instead.
 */
using System;
using Com.Sysanex.Meridian.Maps;
using Android.Graphics;
using Android.Content;
using Meridian.Models;
using System.Collections.Generic;
using static Android.Graphics.Paint;

namespace Meridian.Droid
{
    public class PolygonMarker : Marker
    {
        private Context appContext;

        private Bitmap bitmap;
        public override Bitmap Bitmap
        {
            get
            {
                // Once a bitmap is cached, every later call returns it, so the point shift below
                // runs only once.
                if (bitmap != null)
                {
                    return bitmap;
                }

                if (Polygon != null)
                {
                    float pointX = Single.MaxValue;
                    float pointY = Single.MaxValue;
                    float width = 0;
                    float height = 0;

                    int w = 100;
                    int h = 100;

                    // The bounds scan covers every vertex, including the first.
                    for (int i = 0; i < Polygon.Count; i++)
                    {
                        if (Polygon[i].X > width)
                        {
                            width = Polygon[i].X;
                        }
                        if (Polygon[i].X < pointX)
                        {
                            pointX = Polygon[i].X;
                        }
                        if (Polygon[i].Y > height)
                        {
                            height = Polygon[i].Y;
                        }
                        if (Polygon[i].Y < pointY)
                        {
                            pointY = Polygon[i].Y;
                        }
                    }

                    // With points (10,20), (50,20) and (50,80), the scan gives minimums 10 and 20
                    // and maximums 50 and 80, so w is 40 and h is 60. Convert.ToInt32 rounds
                    // halves to even.
                    h = Convert.ToInt32(height - pointY);
                    w = Convert.ToInt32(width - pointX);
                    float placemarkX = Convert.ToSingle(singlePlacemark.X);
                    float placemakY = Convert.ToSingle(singlePlacemark.Y);
                    // The shift changes the PointF objects in the list handed to the constructor,
                    // so the caller's points move too. It maps the first example point to 0,0 and
                    // the last to 40,60, inside the bitmap.
                    for (int i = 0; i < Polygon.Count; i++)
                    {
                        Polygon[i].X -= pointX;
                        Polygon[i].Y -= pointY;
                    }

                    Android.Graphics.Path markerPath = new Android.Graphics.Path();
                    markerPath.MoveTo(Polygon[0].X, Polygon[0].Y);
                    for (int i = 1; i < Polygon.Count; i++)
                    {
                        markerPath.LineTo(Polygon[i].X, Polygon[i].Y);
                    }
                    var blue = Android.Graphics.Color.BlueViolet;
                    Android.Graphics.Paint paint = new Android.Graphics.Paint
                    {
                        Color = blue
                    };

                    // Alpha 125 out of 255 makes the fill about half transparent.
                    paint.Alpha = 125;

                    Paint cyanPaint = new Paint
                    {
                        Color = Android.Graphics.Color.Green
                    };

                    // Bitmap.CreateBitmap rejects a width or height of 0, which a polygon whose
                    // points all share one X or one Y value produces.
                    Bitmap resultBitmap = Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);

                    Canvas canvas = new Canvas(resultBitmap);
                    // Clear mode wipes the new bitmap to transparent whatever colour is passed.
                    canvas.DrawColor(Android.Graphics.Color.OrangeRed, PorterDuff.Mode.Clear);

                    paint.SetStyle(Paint.Style.Fill);
                    cyanPaint.SetStyle(Paint.Style.Stroke);
                    // The fill is drawn first and the green stroke over it, so the outline stays
                    // visible along the edges.
                    canvas.DrawPath(markerPath, paint);
                    canvas.DrawPath(markerPath, cyanPaint);
                    bitmap = resultBitmap;

                    return bitmap;
                }
                else
                {
                    bitmap = BitmapFactory.DecodeResource(appContext.Resources, Resource.Drawable.rect1);
                    return bitmap;
                }
            }
        }

        private int textureSize = 100;


        private List<Android.Graphics.PointF> Polygon;

        private SinglePlacemark singlePlacemark;

        /// <summary>
        /// The base constructor places the marker at the placemark point, and that position is
        /// replaced by the bounding box centre at the end.
        /// </summary>
        public PolygonMarker(Context context, MapInfo mapInfo, SinglePlacemark placemark, List<Android.Graphics.PointF> polygonPoints) : base(Convert.ToSingle(placemark.X), Convert.ToSingle(placemark.Y))
        {
            RotationFixedToMap = true;
            Name = placemark.Name;

            Polygon = polygonPoints;

            appContext = context.ApplicationContext;

            Weight = 1.1f;
            ScaleFixedToMap = true;
            singlePlacemark = placemark;

            // Minimums start at Single.MaxValue here as in the Bitmap getter.
            float pointX = Single.MaxValue;
            float pointY = Single.MaxValue;
            float width = 0;
            float height = 0;

            int w = 100;
            int h = 100;

            for (int i = 0; i < Polygon.Count; i++)
            {
                if (Polygon[i].X > width)
                {
                    width = Polygon[i].X;
                }
                if (Polygon[i].X < pointX)
                {
                    pointX = Polygon[i].X;
                }
                if (Polygon[i].Y > height)
                {
                    height = Polygon[i].Y;
                }
                if (Polygon[i].Y < pointY)
                {
                    pointY = Polygon[i].Y;
                }
            }

            h = Convert.ToInt32(height - pointY);
            w = Convert.ToInt32(width - pointX);

            // Integer halves are added, so the example box from (10,20) to (50,80) puts the marker
            // at 30,50. An odd width such as 41 adds 20.
            SetPosition(pointX + (w / 2), pointY + (h / 2));
        }
    }
}
