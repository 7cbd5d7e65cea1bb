/*
 * Captures a handwritten signature: touch events append line segments to one path, and OnDraw
 * strokes that path over an optional stored image. ValidateMark renders the whole view into a PNG
 * held in CurrentMark. It then compares that PNG byte for byte with a PNG of a blank canvas of the
 * same size to set IsCurrentMarkEmpty. Init fixes the paint settings and the half stroke width, so
 * StrokeWidth must be set before Init runs; the strokeWidth constructor does this.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using System;
using System.IO;

namespace AndroidCommon.CustomControls
{
    public class SignatureView : ImageView
    {
        public double StrokeWidth = 5;
        private float halfStrokeWidth;

        /// <summary>
        /// Background painted under the output image. Only the SSignature constructor sets it, and
        /// transparent means no fill.
        /// </summary>
        private readonly Color outputBackgroundColor;

        public byte[] CurrentMark;
        public bool IsCurrentMarkEmpty;
        private float lastTouchX;
        private float lastTouchY;

        private readonly RectF dirtyRect = new RectF();
        private readonly Paint paint = new Paint();
        private readonly Android.Graphics.Path path = new Android.Graphics.Path();

        public SignatureView(Context context, SSignature signatureSControl) : base(context)
        {
            Init();
            outputBackgroundColor = SmartActivity.ConvertColorToAndroidColor(signatureSControl.OutputSignatureBackgroundColor);
        }

        public SignatureView(Context context, double strokeWidth) : base(context)
        {
            StrokeWidth = strokeWidth;
            Init();
        }

        public SignatureView(Context context, IAttributeSet attrs) : base(context, attrs)
        { Init(); }

        public SignatureView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        { Init(); }

        public void Init()
        {
            paint.AntiAlias = true;
            paint.Color = Color.Black;
            paint.SetStyle(Paint.Style.Stroke);
            paint.StrokeJoin = Paint.Join.Round;
            paint.StrokeWidth = (float) StrokeWidth;

            // Pads invalidated regions so that the outer half of the stroke, which extends past
            // the touch points, is redrawn too.
            halfStrokeWidth = (float) (StrokeWidth / 2);
        }

        /// <summary>
        /// Removes the strokes only; an image set by ReLoadTypeWriterView stays visible.
        /// </summary>
        public void Clear()
        {
            path.Reset();
            Invalidate();
        }

        public void ValidateMark()
        {
            // A zero-sized view cannot be rendered to a bitmap, so it counts as empty and
            // CurrentMark is left unchanged.
            if (Height <= 0 || Width <= 0)
            {
                IsCurrentMarkEmpty = true;
                return;
            }

            GetMark();

            byte[] bitmapData;
            // This second bitmap gets only the background, which gives the reference image of an
            // unsigned pad.
            using (var bitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb4444))
            {
                using (var canvas = new Canvas(bitmap))
                {
                    if (outputBackgroundColor != Color.Transparent) canvas.DrawColor(outputBackgroundColor);

                    canvas.DrawBitmap(bitmap, 0, 0, null);

                    using (var stream = new MemoryStream())
                    {
                        bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);

                        bitmapData = stream.ToArray();
                    }
                }
            }

            IsCurrentMarkEmpty = false;

            // Any difference in length or in a single byte means something was drawn. Only an
            // identical PNG marks the signature as empty.
            if (bitmapData.Length != CurrentMark.Length) return;

            for (var i = 0; i < bitmapData.Length; i++)
                if (bitmapData[i] != CurrentMark[i]) return;

            IsCurrentMarkEmpty = true;
        }

        private void GetMark()
        {
            byte[] bitmapData;
            using (var bitmap = Bitmap.CreateBitmap(Width, Height, Bitmap.Config.Argb4444))
            {
                using (var canvas = new Canvas(bitmap))
                {
                    if (outputBackgroundColor != Color.Transparent) canvas.DrawColor(outputBackgroundColor);

                    using (var layerDrawable = new BitmapDrawable())
                    {
                        layerDrawable.Draw(canvas);
                        // Draw renders the whole view, including the shown image and the stroked
                        // path, onto the off-screen canvas.
                        Draw(canvas);

                        using (var stream = new MemoryStream())
                        {
                            bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);

                            bitmapData = stream.ToArray();
                        }
                    }
                }
            }

            CurrentMark = bitmapData;
        }

        /// <summary>
        /// Shows the stored mark of the signature field again: the drawn strokes are cleared and
        /// the saved image (CurrentSignature) is displayed; without one the pad is empty.
        /// </summary>
        public void ReLoadTypeWriterView(SSignature signature)
        {
            path.Reset();
            SetImageBitmap(signature.CurrentSignature != null ? BitmapFactory.DecodeStream(new MemoryStream(signature.CurrentSignature)) : null);
            Invalidate();
        }

        public float GetPathLength()
        {
            // Each Down starts a new contour with MoveTo, so the lengths of all contours are
            // summed. The do-while counts the first contour before NextContour advances. An empty
            // path gives 0.
            var measurePath = new PathMeasure(path, false);
            float length = 0;
            do
            {
                length += measurePath.Length;
            } while (measurePath.NextContour());

            return length;
        }

        public void SetPenColor(Color color) { paint.Color = color; }

        protected override void OnDraw(Canvas canvas) { canvas.DrawPath(path, paint); }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Events are still consumed while the view is disabled, so nothing is drawn and the
            // events are not passed on.
            if (!Enabled) return true;

            var eventX = e.GetX();
            var eventY = e.GetY();
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    path.MoveTo(eventX, eventY);
                    lastTouchX = eventX;
                    lastTouchY = eventY;
                    // Returning true for Down is what makes Android deliver the following Move and
                    // Up events to this view.
                    return true;
                case MotionEventActions.Move:
                case MotionEventActions.Up:
                    ResetDirtyRect(eventX, eventY);
                    // Move events batch intermediate samples. Adding each sample keeps fast
                    // strokes from becoming straight chords, and each one widens the dirty
                    // rectangle.
                    var historySize = e.HistorySize;
                    for (var i = 0; i < historySize; i++)
                    {
                        var historicalX = e.GetHistoricalX(i);
                        var historicalY = e.GetHistoricalY(i);
                        ExpandDirtyRect(historicalX, historicalY);
                        path.LineTo(historicalX, historicalY);
                    }

                    path.LineTo(eventX, eventY);
                    break;
                // Other actions, such as Cancel, are reported as unhandled and leave the path
                // unchanged.
                default: return false;
            }

            // Example: with the last touch at (10,10), an event at (20,15) and a stroke of 5, the
            // half width of 2.5 gives the region 7,7 to 22,17 after truncation to int.
            Invalidate((int) (dirtyRect.Left - halfStrokeWidth), (int) (dirtyRect.Top - halfStrokeWidth), (int) (dirtyRect.Right + halfStrokeWidth), (int) (dirtyRect.Bottom + halfStrokeWidth));

            lastTouchX = eventX;
            lastTouchY = eventY;

            return true;
        }

        private void ExpandDirtyRect(float historicalX, float historicalY)
        {
            if (historicalX < dirtyRect.Left) dirtyRect.Left = historicalX;
            else if (historicalX > dirtyRect.Right) dirtyRect.Right = historicalX;

            if (historicalY < dirtyRect.Top) dirtyRect.Top = historicalY;
            else if (historicalY > dirtyRect.Bottom) dirtyRect.Bottom = historicalY;
        }

        private void ResetDirtyRect(float eventX, float eventY)
        {
            // The rectangle starts as the span between the previous and the current point, so the
            // segment joining them always lies inside it.
            dirtyRect.Left = Math.Min(lastTouchX, eventX);
            dirtyRect.Right = Math.Max(lastTouchX, eventX);
            dirtyRect.Top = Math.Min(lastTouchY, eventY);
            dirtyRect.Bottom = Math.Max(lastTouchY, eventY);
        }
    }
}
