/*
 * Custom Android view that records a finger-drawn trace into one shared Path, repaints it on each
 * touch, and renders it onto a white bitmap on request. OnTouchEvent extends the path and the
 * farthest x and y reached. OnDraw and GetSignature paint that same path with the same paint.
 * Clear resets the path and extents together, so a new signature never inherits old bounds.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace MelneVan.Resources.activities
{
    /// <summary>
    /// Signature pad of LayoutAssinatura: draws the finger's trace; Clear wipes it and
    /// GetSignature returns it as a bitmap on a white background.
    /// </summary>
    public class SignatureView : View
    {
        Path FPath = new Path();
        Paint FPaint = new Paint();
        /// <summary>
        /// Largest x and y touched since the last Clear; they start at 0 and only grow.
        /// GetSignature uses them when the view has no size yet.
        /// </summary>
        float FMaiorX, FMaiorY;

        public SignatureView(Context context) : base(context)
        {
            Inicializa();
        }

        public SignatureView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Inicializa();
        }

        void Inicializa()
        {
            FPaint.AntiAlias = true;
            FPaint.Color = Color.Black;
            FPaint.SetStyle(Paint.Style.Stroke);
            FPaint.StrokeJoin = Paint.Join.Round;
            FPaint.StrokeCap = Paint.Cap.Round;
            FPaint.StrokeWidth = 5f;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            canvas.DrawPath(FPath, FPaint);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            float x = e.GetX();
            float y = e.GetY();

            switch (e.Action)
            {
                // Down starts a new stroke without joining it to the previous one, while Move and
                // Up extend it, so several strokes share one path.
                case MotionEventActions.Down:
                    FPath.MoveTo(x, y);
                    break;
                case MotionEventActions.Move:
                case MotionEventActions.Up:
                    FPath.LineTo(x, y);
                    break;
                default:
                    // Other actions, such as Cancel, are not consumed and leave the path and
                    // extents unchanged.
                    return false;
            }

            FMaiorX = Math.Max(FMaiorX, x);
            FMaiorY = Math.Max(FMaiorY, y);
            Invalidate();
            return true;
        }

        public void Clear()
        {
            FPath.Reset();
            FMaiorX = 0;
            FMaiorY = 0;
            Invalidate();
        }

        public Bitmap GetSignature()
        {
            // A view not laid out yet has no size; the image then only reaches the trace's farthest
            // point.
            int largura = Width > 0 ? Width : Math.Max(1, (int)FMaiorX + (int)FPaint.StrokeWidth);
            // Example: before layout, a farthest x of 120.7 gives a width of 120 + 5 = 125 pixels.
            int altura = Height > 0 ? Height : Math.Max(1, (int)FMaiorY + (int)FPaint.StrokeWidth);

            Bitmap bitmap = Bitmap.CreateBitmap(largura, altura, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap);
            canvas.DrawColor(Color.White);
            canvas.DrawPath(FPath, FPaint);
            return bitmap;
        }
    }
}
