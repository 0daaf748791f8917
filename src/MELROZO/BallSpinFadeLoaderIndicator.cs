/*
 * Draws eight dots spaced evenly around a ring and animates each dot's size and opacity with
 * staggered timing, so a pulse appears to travel around the ring. createAnimation starts two
 * looping animators per dot. Each animator writes into the scaleFloats or alphas array and
 * requests a redraw. Draw then reads those arrays on every frame. Both methods depend on the base
 * controller's target view for its size and for invalidation.
 */
using System;
using System.Collections.Generic;

using Android.Animation;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;

namespace MELROZO
{
/**
 * BallSpinFadeLoaderIndicator
 */
public partial class BallSpinFadeLoaderIndicator : BaseIndicatorController {

    /// <summary>
    /// Per-dot scale factor, indexed by the dot's angle slot; the scale animators write it and Draw
    /// reads it.
    /// </summary>
    public float[] scaleFloats = {SCALE, SCALE, SCALE, SCALE, SCALE, SCALE, SCALE, SCALE};

    public static float  SCALE = 1.0f;
    public static int    ALPHA = 255;

    public int[] alphas = {ALPHA, ALPHA, ALPHA, ALPHA, ALPHA, ALPHA, ALPHA, ALPHA};

    public BallSpinFadeLoaderIndicator() {
    }
 
    public override void Draw(Canvas canvas, Paint paint) {
        // The dot radius is one eighth of the width, using integer division, so a width of 100
        // gives 12.
        float circleSpacing = getWidth()/8;
        for (int i = 0; i < 8; i++) {
            // Saving and restoring around each dot keeps one dot's translate and scale from piling
            // onto the next dot.
            int n = canvas.Save();
            // Dots sit at 45 degree steps on a ring inset by one dot radius, so they stay inside
            // the view. A width of 80 gives a dot radius of 10 and a ring radius of 30, which puts
            // dot 0 at (70, height/2).
            Point point = circleAt(getWidth(), getHeight(), getWidth() / 2 - circleSpacing, i * (Math.PI / 4));
            canvas.Translate(point.x, point.y);
            canvas.Scale(scaleFloats[i], scaleFloats[i]);
            paint.Alpha = alphas[i];
            canvas.DrawCircle(0, 0, circleSpacing, paint);
            canvas.Restore();
        }
    }

    public override List<Animator> createAnimation() {
        List<Animator> animators = new List<Animator>();
        int[] delays = {0, 120, 240, 360, 480, 600, 720, 780, 840};
        for (int i = 0; i < 8; i++) {
            // Copies the loop counter so each lambda writes its own slot, because all iterations
            // of a C# for loop share one loop variable.
            int index = i;
            ValueAnimator scaleAnim = ValueAnimator.OfFloat(1, 0.4f, 1);
            scaleAnim.SetDuration(1000);
            // A repeat count of -1 repeats the animation indefinitely.
            scaleAnim.RepeatCount = -1;
            // Dot i starts delays[i] ms late: 0, 120, 240 and so on up to 720, then 780 for dot 7.
            scaleAnim.StartDelay = delays[i];
            scaleAnim.Update += (sender, e) => {
                scaleFloats[index] = (float) e.Animation.AnimatedValue;
                postInvalidate();
            };
            scaleAnim.Start();

            ValueAnimator alphaAnim = ValueAnimator.OfInt(255, 77, 255);
            alphaAnim.SetDuration(1000);
            alphaAnim.RepeatCount = -1;
            alphaAnim.StartDelay = delays[i];
            alphaAnim.Update += (sender, e) => {
                alphas[index] = (int) e.Animation.AnimatedValue;
                postInvalidate();
            };
            alphaAnim.Start();
            animators.Add(scaleAnim);
            animators.Add(alphaAnim);
        }
        return animators;
    }

    /**
     * Calculate the position of the small circle
     *
     * @param width
     * @param height
     * @param radius
     * @param angle
     * @return
     */
    public Point circleAt(int width, int height, float radius, double angle) {
        // Angle 0 points right, and larger angles move clockwise because the canvas y axis grows
        // downward.
        float x = (float) (width  /2 + radius * Math.Cos(angle));
        float y = (float) (height /2 + radius * Math.Sin(angle));
        return new Point(x, y);
    }
    public class Point {
        public float x;
        public float y;
        public Point(float x, float y) {
            this.x = x;
            this.y = y;
        }
    }

}

}
