/*
 * A map marker for a tag beacon, placed at the tag's location point, whose image is loaded lazily.
 * While no bitmap is cached, reading Bitmap returns null and queues a main-thread job. If the
 * tag's image URL is valid, the job loads it; otherwise it loads the bundled tag icon. Either way
 * the image is cropped to a circle with TagInfo's border width and color and stored in the cache
 * for later reads. When `visible` is false, reads return a faded copy of the cached image.
 */
using System;
using System.Drawing;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;
using Com.Sysanex.Meridian.Internal.Util;
using Com.Sysanex.Meridian.Maps;
using Com.Sysanex.Meridian.Tags;
using FFImageLoading;
using FFImageLoading.Transformations;
using Meridian.Models;
using Xamarin.Forms;
using static Meridian.Droid.TextStyleUtils;

namespace Meridian.Droid
{
    public class TagLocationMarker : Marker
    {
		private Context context;
		private TagBeacon tag;
		private Bitmap bitmap;
        public TagInfo Info { get;set; }
		public bool visible = true;

		/// <summary>
		/// Static, so each construction overwrites the size for every marker with the last Size
		/// passed.
		/// </summary>
		static int SIZE_AVATAR_DP = 60;

		public TagLocationMarker(Context context, TagBeacon tag, global::Meridian.Models.TagInfo tagInfo, int Size = 60)
		  : base(System.Convert.ToSingle(tag.Location.Point.X), System.Convert.ToSingle(tag.Location.Point.Y))
		{
            // A missing TagInfo is replaced by a default one, because the bitmap loaders read its
            // border width and map color.
            if (tagInfo == null)
            {
                tagInfo = new TagInfo();
            }
			this.tag = tag;
			this.Info = tagInfo;

			// Only the application context is stored. It is later used to decode the bundled tag
			// drawable.
			this.context = context.ApplicationContext;
			this.Weight = 1.1f;
			this.Name = tag.Name;
			SIZE_AVATAR_DP = Size;
		}
		public TagBeacon GetTagBeacon()
		{
			return tag;
		}
		public Boolean getCollision()
		{
			return false;
		}

		public override Android.Graphics.Bitmap Bitmap
		{
			get
			{
				if (bitmap != null)
				{
					if (!visible)
					{
						// Alpha 44 out of 255 draws the cached image at about 17% opacity onto a
						// fresh transparent bitmap. A new bitmap is allocated on every read.
						Bitmap ghostBitmap = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
						Canvas canvas = new Canvas(ghostBitmap);
						Paint paint = new Paint();
						paint.Alpha = 44;
						canvas.DrawBitmap(bitmap, 0.0f, 0.0f, paint);

						return ghostBitmap;

					}
					else
					{
						return bitmap;
					}
				}
				else
				{
					// A valid image URL means the tag's own picture is loaded; any other value
					// falls back to the bundled tag icon.
					if (Android.Webkit.URLUtil.IsValidUrl(tag.ImageURL))
					{
                        Device.BeginInvokeOnMainThread(async () => {
                                                                                
                            Bitmap.Config conf = Bitmap.Config.Argb4444;
							Bitmap result = Bitmap.CreateBitmap(Java.Lang.Math.Round(Dev.Get().DpToPix(SIZE_AVATAR_DP)), Java.Lang.Math.Round(Dev.Get().DpToPix(SIZE_AVATAR_DP)), conf);

							try
							{
                                var avatar = await ImageService.Instance.LoadUrl(tag.ImageURL)
                                                      .Error(exception => {})
                                                      .Transform(new CircleTransformation((double)Info.BorderWidth(), Info.MapColor())).AsBitmapDrawableAsync();


                            // The avatar is scaled to SIZE_AVATAR_DP, which the callers give in
                            // pixels (60 dp times the screen density).
                            bitmap = Bitmap.CreateScaledBitmap(avatar.Bitmap, SIZE_AVATAR_DP, SIZE_AVATAR_DP, true);
							}
							catch (System.Exception e

							)
							{
								System.Console.WriteLine(e);

							}
						});
					}
					else
					{
                        Device.BeginInvokeOnMainThread(async () => {
							// The plain drawable is cached first, so later reads get an image even
							// if the circle-cropped load fails.
							bitmap = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.mr_ic_tag);

                            try
                            {

                                var avatar = await ImageService.Instance.LoadCompiledResource("mr_ic_tag").Error(exception => {})
                                                      .Transform(new CircleTransformation((double)Info.BorderWidth(), Info.MapColor())).AsBitmapDrawableAsync();

                                bitmap = avatar.Bitmap;


							}
							catch (System.Exception e)
							{
								System.Console.WriteLine(e);
							}

						});
					}



					// Callers get null until a load finishes. Every read in that time queues
					// another load job.
					return null;
				}
			}
		}

    }
}
