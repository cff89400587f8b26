/*
 * Draws a map marker for a shared-location Friend: a circular avatar made from the friend's photo
 * URL, or from a generated initials image when there is no valid URL. The Bitmap getter returns a
 * cached image when one exists. Otherwise it posts an async load to the main thread and returns
 * null. When the load finishes it fills the cache and calls Invalidate(true), so the next draw
 * gets the finished image. Changing BorderHexColor clears the cache, which forces the image to be
 * built again with the new border.
 */
using System;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Com.Sysanex.Meridian.Locationsharing;
using Com.Sysanex.Meridian.Maps;
using FFImageLoading;
using FFImageLoading.Work;
using FFImageLoading.Transformations;
using Java.Lang;
using Xamarin.Forms;
using Exception = System.Exception;
using Math = Java.Lang.Math;
using Path = System.IO.Path;
using Color = Android.Graphics.Color;

namespace Meridian.Droid
{
    /// <summary>
    /// Positions the marker at the friend's location X/Y and uses the friend's full name as the
    /// callout text.
    /// </summary>
    public class LocationSharingMarker : Marker
    {
        /// <summary>
        /// Default marker edge length in dp, applied by the two-argument constructor.
        /// </summary>
        private static int SIZE_AVATAR_DP = 40;

        private Context context;
        private Friend friend;
        private Bitmap bitmap;
        
        /// <summary>
        /// Edge length in dp of the finished marker image; the border width and colour below are
        /// passed to CircleTransformation.
        /// </summary>
        int MarkerSize = 40;
        int borderSize = 22;
        string borderHexColor = "#01A982";
        private static Random rand = new Random();

        /// <summary>
        /// The chained constructor runs first and sets MarkerSize to the default, so Size is
        /// applied after it and wins.
        /// </summary>
        public LocationSharingMarker(Context context, Friend friend, int Size) : this(context, friend) {
            MarkerSize = Size;
        }

        public LocationSharingMarker(Context context, Friend friend) : base(Convert.ToSingle(friend.Location.GetX()), Convert.ToSingle(friend.Location.GetY()))
        {
            MarkerSize = LocationSharingMarker.SIZE_AVATAR_DP;
            this.friend = friend;
            // Keeps the application context rather than the context that was passed in.
            this.context = context.ApplicationContext;

            /**
             * If two markers would overlap, the marker with
             * the higher weight will be displayed instead of
             * the other.
             */
            this.Weight = 1.1f;

            /**
             * The determines what is shown in the callout when
             * the marker is selected.
             */
            this.Name = friend.FullName;
        }

        public string BorderHexColor
        {
            get
            {
                return borderHexColor;
            }
            set
            {
                // Clearing the cached bitmap makes the next Bitmap read rebuild the avatar with
                // the new colour, and the invalidate asks for that redraw.
                borderHexColor = value;
                this.bitmap = null;
                this.Invalidate(true);
            }
        }

        public Friend getFriend() {
            return friend;
        }

        public bool getCollision() {
            return false;
        }

        public string getFriendId() {
            return friend.Key;
        }

        /**
         * getBitmap() is called when drawing the marker. If the
         * icon is nonstatic, you can implement your own method of
         * refresh here.
         */
        public override Bitmap Bitmap {
            // A non-null field is the finished avatar. Null means nothing has been built yet, or
            // the cache was cleared.
            get {
                if (bitmap != null) {
                    return bitmap;
                }

                Bitmap.Config conf = Bitmap.Config.Argb4444;

                // A valid photo URL selects the download path; any other value, including null or
                // empty, falls back to the initials image.
                if (URLUtil.IsValidUrl(friend.PhotoUrl))
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        Android.Graphics.Bitmap bitmap =
                            Android.Graphics.Bitmap.CreateBitmap(
                                Math.Round(Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize)),
                                Math.Round(Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize)), conf);

                        try
                        {
                            // Downloads the photo and applies the circular crop with the current
                            // border settings.
                            var resultBitmap = await ImageService.Instance.LoadUrl(friend.PhotoUrl)
                                .Error((exception) =>
                                {
                                    var message = exception.Message;
                                }).Transform(new CircleTransformation(borderSize, borderHexColor))
                                .AsBitmapDrawableAsync();

                            // Rescales to MarkerSize in pixels so the marker size matches the
                            // initials path.
                            Android.Graphics.Bitmap final = Android.Graphics.Bitmap.CreateScaledBitmap(resultBitmap
                                .Bitmap,
                                Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize),
                                Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize), true);
                            // Storing the image before invalidating means the redraw triggered
                            // next finds it in the cache.
                            this.bitmap = final;
                            Invalidate(true);
                        }
                        catch (Exception exception)
                        {
                            System.Console.WriteLine(exception);
                        }     
                    });
                }
                else 
                {
                    // The fallback builds a grey circle with the friend's initials and then runs
                    // it through the same circle transformation and scaling as a downloaded photo.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                        Android.Graphics.Bitmap bitmap =
                                                            Android.Graphics.Bitmap.CreateBitmap(Math.Round(Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize)), Math.Round(Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize)), conf);

                        // The image is MarkerSize pixels square with 24 dp text, drawn in grey
                        // (#999999).
                        Android.Graphics.Bitmap defaultImageResult = this.getInitialsBitmap(Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize),
                                Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix (MarkerSize),
                                Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(24), Android.Graphics.Color.ParseColor ("#999999"), friend.Initials);

                        /*Convert Bitmap initials bitmap to data we can give to the image loader*/
                        using (MemoryStream stream = new MemoryStream())
                        {
                            // The quality argument has no effect for PNG, which is lossless.
                            defaultImageResult.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 0, stream);

                            // Hands the in-memory PNG to the image loader as a stream, so the
                            // initials get the same border treatment as photos.
                            var resultBitmap = await ImageService.Instance.LoadStream((cancelationToken) =>
                                {
                                    return System.Threading.Tasks.Task.FromResult((Stream)stream);
                                }).Error((exception) =>
                                {
                                    return;
                                }).Transform(new CircleTransformation(borderSize, borderHexColor))
                                .AsBitmapDrawableAsync();

                            Android.Graphics.Bitmap final = Android.Graphics.Bitmap.CreateScaledBitmap(resultBitmap.Bitmap, Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize), Com.Sysanex.Meridian.Internal.Util.Dev.Get().DpToPix(MarkerSize), true);
                            this.bitmap = final;
                            Invalidate(true);
                        }
                        }
                        catch (Exception exception)
                        {
                            System.Console.WriteLine(exception);
                        }
                    });
                }
                // On a cache miss the result arrives later through Invalidate, so this draw gets
                // no image. Each read while the cache is still empty posts another load.
                return null;
            }
        }


        /// <summary>
        /// Returns a transparent square bitmap holding a filled circle of the given colour, with
        /// white initials drawn near its centre.
        /// </summary>
        public Android.Graphics.Bitmap getInitialsBitmap (int width, int height, int fontSize, Color color, string initials)
        {
            /*Make the bitmap's background transparent*/
            Android.Graphics.Bitmap bitmap = Android.Graphics.Bitmap.CreateBitmap(width, height, Android.Graphics.Bitmap.Config.Argb8888);
            // Keeps the corners outside the circle see-through.
            bitmap.EraseColor(Color.Transparent);

            /*Create a canvas that goes in the bitmap and draw the bitmap with*/
            Canvas canvas = new Canvas(bitmap);

            /*Create a circle paint that is gray*/
            Paint circlePaint = new Paint(PaintFlags.AntiAlias);
            circlePaint.Color = color;

            /*Draw a circle on the middle of the canvas that fits the size of the canvas*/
            canvas.DrawCircle(width / 2, height / 2, width / 2, circlePaint);

            /*Create the paint for the text*/
            Paint textPaint = new Paint(PaintFlags.AntiAlias);
            textPaint.Color = Color.White;
            textPaint.TextSize = fontSize;

            /*Determine the text dimensions*/
            Android.Graphics.Rect bounds = new Android.Graphics.Rect();
            textPaint.GetTextBounds(initials, 0, initials.Length, bounds);

            /*Determine where the text should start so that it appears in the middle*/
            int x = (bitmap.Width - bounds.Width()) / 2;
            // DrawText takes the text baseline for y, so adding half the text height moves the
            // glyphs down to sit around the centre. For example, a 100 px bitmap with text 40 px
            // wide and 30 px tall gives x = 30 and y = 65.
            int y = (bitmap.Height + bounds.Height()) / 2;

            /*Draw the text at the x and y positions*/
            canvas.DrawText(initials, x, y, textPaint);
            return bitmap;
        }

        public static Color GetRandomColor()
        {
            int hue = rand.Next(255);

            // Builds a colour from an integer hue between 0 and 254 at full saturation and value.
            return Color.HSVToColor(new float[] {hue, 1, 1});
        }
    }
}
