/*
 * A custom View draws an animated ring of ten rounded bars as a loading indicator.
 * LoaderIndicatorView reads the indicator type and colour from styled attributes and builds a
 * controller for that type. It measures itself to a 30dp default, starts the animation on its
 * first layout and hands all drawing to the controller. Visibility changes and detaching from the
 * window become START, END or CANCEL statuses on that controller. LineSpinFadeLoaderIndicator
 * reuses the base class's circle placement and alpha table, but draws bars instead of dots.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace MELROZO
{
    public class LineSpinFadeLoaderIndicator : BallSpinFadeLoaderIndicator
    {

        public LineSpinFadeLoaderIndicator()
        {

        }

        public override void Draw(Canvas canvas, Paint paint)
        {

            // The bar size scales with the view width, and the bars sit on a circle of radius
            // width/2 - radius.
            float radius = getWidth() / 10;

            // i takes the values 0, 36, ..., 324, which gives ten bars evenly spaced around the
            // circle.
            for (int i = 0; i < 360; i += 36)
            {
                // Save and Restore bracket each bar, so its translate and rotate do not build up
                // onto the next bar.
                int count = canvas.Save();
                BallSpinFadeLoaderIndicator.Point point = circleAt(getWidth(), getHeight(), getWidth() / 2f - radius, i * Math.PI / 180);
                canvas.Translate(point.x, point.y);
                canvas.Rotate(i);
                paint.Color = Color.Rgb(121, 202, 182);

                // Only the bars at 288 and 324 degrees meet this test and get the second colour;
                // the other eight keep the first.
                if (i >= 270)
                {
                    paint.Color = Color.Rgb(88, 199, 250);
                }

                // Each bar takes the alpha of the base class's dot (eight, 45 degrees apart)
                // whose sector holds its angle.
                paint.Alpha = alphas[i * alphas.Length / 360];
                // In the bar's rotated frame it spans from -radius to 3*radius lengthwise and is
                // radius thick, centred on the circle point; 3 is the corner radius in pixels.
                RectF rectF = new RectF(-radius, -radius / 2, 3 * radius, radius / 2);
                canvas.DrawRoundRect(rectF, 3, 3, paint);
                canvas.Restore();
            }
        }



    }
}

namespace MELROZO
{
	public class LoaderIndicatorView : View
	{

        /// <summary>
        /// This id is compared against the indicator_name attribute, and it is also the value used
        /// when that attribute is absent.
        /// </summary>
        public const int LineSpinFadeLoader = 23;
        // 默认参数
        private int indicatorId;
        /// <summary>
        /// The colour defaults to white when indicator_color is not set, and it is copied into
        /// mPaint in init.
        /// </summary>
        private Color indicatorColor;
        private Paint mPaint;
        //动画效果抽象类
        private BaseIndicatorController mIndicatorController;
        //动画是否已经初始化
        private bool hasAnimation;
        //默认大小 单位dip
        public static int DEFAULT_SIZE = 30;

        public LoaderIndicatorView(Context context) : base(context)
        {
            // With null attrs, ObtainStyledAttributes yields no set values, so the default id and
            // white are used.
            @init(null, LineSpinFadeLoader);
        }

        public LoaderIndicatorView(Context context, IAttributeSet attrs) :
                base(context, attrs)
        {
            @init(attrs, LineSpinFadeLoader);
        }

        public LoaderIndicatorView(Context context, IAttributeSet attrs,
                int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            @init(attrs, defStyleAttr);
        }

        public LoaderIndicatorView(Context context, IAttributeSet attrs,
                int defStyleAttr, int defStyleRes) :
                base(context, attrs, defStyleAttr, defStyleRes)
        {
            @init(attrs, defStyleAttr);
        }

        private void init(IAttributeSet attrs, int defStyleAttr)
        {
            // The TypedArray must be recycled after reading, which is done right after the two
            // values are taken.
            TypedArray a = Context.ObtainStyledAttributes(attrs,
                     Resource.Styleable.LoaderIndicator);

            indicatorId = a.GetInt(Resource.Styleable.LoaderIndicator_indicator_name, LineSpinFadeLoader);
            indicatorColor = a.GetColor(
                    Resource.Styleable.LoaderIndicator_indicator_color, Color.White);
            a.Recycle();
            mPaint = new Paint();
            mPaint.Color = indicatorColor;
            mPaint.SetStyle(Paint.Style.Fill);
            mPaint.AntiAlias = true;
            buildIndicator();
        }


        private void buildIndicator()
        {
            int id = indicatorId;
            // Only LineSpinFadeLoader creates a controller; setTarget below and every later
            // delegation assume that one exists.
            if (id == LineSpinFadeLoader)
            {
                mIndicatorController = new LineSpinFadeLoaderIndicator();
            }

            mIndicatorController.setTarget(this);
        }


		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{

			// Both dimensions start from 30dp in pixels; at density 2.0 that is 60px.
			int width = measureDimension(dp2px(DEFAULT_SIZE), widthMeasureSpec);
			int height = measureDimension(dp2px(DEFAULT_SIZE), heightMeasureSpec);
			SetMeasuredDimension(width, height);
		}

		/**
		 * 测量
		 */
		private int measureDimension(int defaultSize, int measureSpec)
		{
			int result = defaultSize;
			MeasureSpecMode specMode = MeasureSpec.GetMode(measureSpec);
			int specSize = MeasureSpec.GetSize(measureSpec);
            
            // Exactly uses the parent's size as is. AtMost caps the default, so AtMost 40 with a
            // 60px default gives 40. Unspecified keeps the default.
            if (specMode == MeasureSpecMode.Exactly)
            {
                result = specSize;
            }
            else if (specMode == MeasureSpecMode.AtMost)
            {
                result = System.Math.Min(defaultSize, specSize);
            }
            else
            {
                result = defaultSize;
            }

            return result;
		}

		/**
		 * 绘制
		 */
		protected override void OnDraw(Canvas canvas)
		{
			base.OnDraw(canvas);
			drawIndicator(canvas);
		}

		protected override void OnLayout(bool changed, int left, int top, int right,
				int bottom)
		{
			//只是第一次初始化boolean为false
			base.OnLayout(changed, left, top, right, bottom);
			// Layout runs many times, and the flag makes the animation start only on the first
			// pass.
			if (!hasAnimation)
			{
				hasAnimation = true;
				applyAnimation();
			}


		}



		public override ViewStates Visibility
		{
			get
			{
                return base.Visibility;
			}
			set
			{
			    // Comparing with the current value first means setting the same visibility again
			    // does not resend a status; Gone or Invisible sends END and Visible sends START.
			    if (Visibility != value)
				{
					base.Visibility = value;
                    if (value == ViewStates.Gone || value == ViewStates.Invisible)
                    {
                        mIndicatorController.setAnimationStatus(BaseIndicatorController.AnimStatus.END);
                        System.Console.WriteLine("API 2");
                    }
                    else
                    {
                       mIndicatorController.setAnimationStatus(BaseIndicatorController.AnimStatus.START);
                    }

				}
			}
		}


		/**
		 * DetachedFromWindow,需要显式地将动画关闭掉
		 */
		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();

            // Cancelling on detach stops the controller's animation once the view has left the
            // window.
            mIndicatorController.setAnimationStatus(BaseIndicatorController.AnimStatus.CANCEL);

		}

		private void drawIndicator(Canvas canvas)
		{
			mIndicatorController.Draw(canvas, mPaint);
		}


		/**
		 * 设置动画
		 */
		private void applyAnimation()
		{
            mIndicatorController.initAnimation();
		}

		private int dp2px(int dipValue)
		{
			var r = Resources;
            // Density times dp, truncated by the cast; for example 1.5 × 30 = 45px.
            double px = r.DisplayMetrics.Density * dipValue;
            return (int)px;
		}

	}
}
