/*
 * Shows a remote PDF on Android. showPDFUrl asks the package manager whether any activity handles
 * the PDF MIME type. If one does, downloadAndOpenPDF opens a cached copy from the app's external
 * Downloads folder or queues a DownloadManager download; if none does, the user is offered a web
 * viewer. The static dm, tempFile and progress are set before enqueueing and read by
 * MyTestReceiver when the completion broadcast arrives, so they always describe the latest
 * download.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Net;
using Android.OS;
using Android.Support.V4.Content;
using Android.Widget;
using Java.IO;
using System;

namespace ZALVINIA.Droid.Helpers
{
    public class PDFTools
    {
        /// <summary>
        /// The PDF URL is appended to this prefix without encoding.
        /// </summary>
        static string GOOGLE_DRIVE_PDF_READER_PREFIX = "http://drive.google.com/viewer?url=";
        static string PDF_MIME_TYPE = "application/pdf";
        static string HTML_MIME_TYPE = "text/html";

        /// <summary>
        /// These are shared with MyTestReceiver: downloadAndOpenPDF sets them and OnReceive reads
        /// them.
        /// </summary>
        static DownloadManager dm;
        static File tempFile;
        static ProgressDialog progress;

        public static void showPDFUrl(Context context, string pdfUrl, DateTime? updatedAt)
        {
            if (isPDFSupported(context))
                downloadAndOpenPDF(context, pdfUrl, updatedAt);
            else
                askToOpenPDFThroughGoogleDrive(context, pdfUrl);
        }

        [Android.Annotation.TargetApi(Value = 9)]
        public static void downloadAndOpenPDF(Context context, string pdfUrl, DateTime? updatedAt)
        {
            try
            {
                // The file name is everything after the last slash: .../docs/My%20File.pdf gives
                // My%20File.pdf. With no slash, LastIndexOf returns -1 and the whole URL is used.
                var fileName = pdfUrl.Substring(pdfUrl.LastIndexOf("/") + 1);

                // Encoded spaces are removed rather than decoded, so My%20File.pdf becomes
                // MyFile.pdf. The cache check and the download destination both use this name.
                fileName = fileName.Replace("%20", "");

                tempFile = new File(context.GetExternalFilesDir(Android.OS.Environment.DirectoryDownloads), fileName);
                if (tempFile.Exists() && updatedAt.HasValue)
                {
                    // LastModified counts milliseconds since the Unix epoch, so adding it to
                    // 1970-01-01 UTC gives the file's time. A cached copy older than updatedAt is
                    // deleted so that it is downloaded again.
                    DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    var localMillis = dtDateTime.AddMilliseconds(tempFile.LastModified());
                    if (tempFile.Exists() && updatedAt > localMillis)
                        tempFile.Delete();
                }

                // When updatedAt is null, an existing file is reused without any age check.
                if (tempFile.Exists())
                {
                    openPDF(context, tempFile);
                }
                else
                {
                    // The receiver dismisses this dialog and checks IsShowing to tell whether a
                    // download started here is still pending.
                    progress = ProgressDialog.Show(context, context.GetString(Resource.String.Global_TitleWaiting), context.GetString(Resource.String.Global_MessageDownloading), true);
                    var request = new DownloadManager.Request(Android.Net.Uri.Parse(pdfUrl));
                    request.SetDestinationInExternalFilesDir(context, Android.OS.Environment.DirectoryDownloads, fileName);

                    dm = (DownloadManager)context.GetSystemService(Context.DownloadService);

                    var receiver = new MyTestReceiver();
                    // The receiver is registered before Enqueue, so the completion broadcast
                    // arrives while it is listening; it unregisters itself in OnReceive.
                    context.RegisterReceiver(receiver, new IntentFilter(DownloadManager.ActionDownloadComplete));

                    dm.Enqueue(request);
                }
            }
            catch (Exception)
            {

            }
        }

        public static void askToOpenPDFThroughGoogleDrive(Context context, string pdfUrl)
        {
            // Only the Yes button acts. No just closes the dialog.
            new AlertDialog.Builder(context)
                    .SetTitle(Resource.String.Global_TitleNoPDFReader)
                    .SetMessage(Resource.String.Global_MessageNoPDFReader)
                    .SetNegativeButton(Resource.String.Global_No, (sender, args) =>
                    {

                    }).SetPositiveButton(Resource.String.Global_Yes, (sender, args) =>
                    {
                        openPDFThroughGoogleDrive(context, pdfUrl);
                    }).Show();
        }

        public static void openPDFThroughGoogleDrive(Context context, string pdfUrl)
        {
            Intent intent = new Intent(Intent.ActionView);
            // The result is opened as HTML, so a browser handles it rather than a PDF app.
            intent.SetDataAndType(Android.Net.Uri.Parse(GOOGLE_DRIVE_PDF_READER_PREFIX + pdfUrl), HTML_MIME_TYPE);
            context.StartActivity(intent);
        }

        public static void openPDF(Context context, Android.Net.Uri localUri)
        {
            Intent intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(localUri, PDF_MIME_TYPE);
            try
            {
                context.StartActivity(intent);
            }
            catch (Java.Lang.Exception e)
            {
                System.Console.WriteLine(e);
            }
        }

        public static void openPDF(Context context, Java.IO.File pdfFile)
        {
            Intent intent = new Intent(Intent.ActionView);

            // The file sits in app-specific external storage, so it is shared as a FileProvider
            // content URI. The authority must match a provider the app registers, and the read
            // grant lets the viewer open the file.
            var fileUri = FileProvider.GetUriForFile(context, "com.draroro.pn.zalvinia.events.fileprovider", pdfFile);
            intent.SetDataAndType(fileUri, PDF_MIME_TYPE);
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            try
            {
                context.StartActivity(intent);
            }
            catch (Java.Lang.Exception e)
            {
                System.Console.WriteLine(e);
            }
        }

        public static bool isPDFSupported(Context context)
        {
            Intent intent = new Intent(Intent.ActionView);
            // test.pdf need not exist, because only the scheme and MIME type matter to the query.
            // This call overwrites the shared tempFile, which downloadAndOpenPDF sets again
            // afterwards.
            tempFile = new Java.IO.File(context.GetExternalFilesDir(Android.OS.Environment.DirectoryDownloads), "test.pdf");

            intent.SetDataAndType(Android.Net.Uri.FromFile(tempFile), PDF_MIME_TYPE);
            // MatchDefaultOnly counts only activities that accept implicit intents.
            return context.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly).Count > 0;
        }

        [BroadcastReceiver(Enabled = true)]
        [IntentFilter(new[] { "com.example.droid.TEST" })]
        public class MyTestReceiver : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                // If no progress dialog is showing, nothing started here is pending, and the
                // broadcast is ignored.
                if (!PDFTools.progress.IsShowing)
                {
                    return;
                }

                context.UnregisterReceiver(this);

                PDFTools.progress.Dismiss();

                // The finished download is looked up by its id. Only a Successful status opens
                // tempFile, which points at the same destination name used for the request.
                var downloadId = intent.GetLongExtra("extra_download_id", -1);
                var cursor = PDFTools.dm.InvokeQuery(new DownloadManager.Query().SetFilterById(downloadId));

                if (cursor.MoveToFirst() && cursor.GetInt(cursor.GetColumnIndex("status")) == (int)DownloadStatus.Successful)
                {
                    PDFTools.openPDF(context, PDFTools.tempFile);
                }

                cursor.Close();
            }
        }
    }
}
