/*
 * Holds the shared plumbing for an indicator: the view it draws into, that view's size, and the
 * list of animators the subclass builds. A host sets the target first, then calls initAnimation to
 * build the animators once. Subclasses that start their animators inside createAnimation also set
 * them running at that point. After that, setAnimationStatus starts, ends or cancels all of them
 * together.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Animation;
using Android.Views;

namespace MELROZO
{
public abstract class BaseIndicatorController  {

    View mTarget;
    List<Android.Animation.Animator> mAnimators;

    /**
     * Draw the indicator
     *
     * @param canvas
     * @param paint
     */
    public abstract void Draw(Canvas canvas, Paint paint);

    /**
     * Animation
     *
     * @return
     */
    public abstract List<Android.Animation.Animator> createAnimation();

    /// <summary>
    /// Must be called before getWidth, getHeight or postInvalidate, because those dereference the
    /// target directly.
    /// </summary>
    public void setTarget(View target) {
        this.mTarget = target;
    }

    public View getTarget() {
        return mTarget;
    }

    public int getWidth() {
        return mTarget.Width;
    }

    public int getHeight() {
        return mTarget.Height;
    }

    public void postInvalidate() {
        mTarget.PostInvalidate();
    }

    public void initAnimation() {
        // Builds the list only once; later calls reuse the existing list unless it is empty.
        if (mAnimators == null || mAnimators.Count == 0) {
            mAnimators = createAnimation();
        }
    }


    public void setAnimationStatus(AnimStatus animStatus) {
		// Returns at once if initAnimation has not run.
		if (mAnimators == null) return;
        int size = mAnimators.Count;
        for (int i = 0; i < size; i++) {
            var animator = mAnimators[i];
            if (animator != null) {
                try {
                    // Checking IsRunning first keeps START from restarting a running animator, and
                    // keeps END or CANCEL from acting on a stopped one.
                    bool started = animator.IsRunning;
                    switch (animStatus) {
                        case AnimStatus.START:
                            if (!started) {
                                animator.Start();
                            }
                            break;
                        case AnimStatus.END:
                            if (started) {
                                animator.End();
                            }
                            break;
                        case AnimStatus.CANCEL:
                            if (started) {
                                animator.Cancel();
                            }
                            break;
                    }
                } catch (Exception e) {
                    Console.Out.WriteLine(e.Message);
                    Console.Out.WriteLine("animation error, please check ObjectAnimator property");
                    // On any failure the list is replaced by a freshly built one, and the loop
                    // carries on over the new list with the original count.
                    mAnimators = createAnimation();
                }
            }
        }
    }

    public enum AnimStatus {
        START, END, CANCEL
    }
}

}
