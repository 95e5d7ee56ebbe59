/*
 * A balloon control that picks a random color when it is built and starts its living storyboard at
 * once. It reports mouse contact through Collision and runs a pop animation that ends by raising
 * PopCompleted. Position places the control on a parent Canvas by its center.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Bubbles.Controls
{
    public partial class Bubble : UserControl
    {

        public event EventHandler PopCompleted;
        public event MouseEventHandler Collision;

        /// <summary>
        /// ARGB hex strings in #AARRGGBB form; GenerateColor picks one of the four with equal
        /// chance.
        /// </summary>
        string[] colorsAsHEX = { "#FFca16bd", "#FF17cc5d", "#FFccd414", "#FF179ed4" };
        System.Random ran;
        public Bubble()
        {
            InitializeComponent();
            // Each instance has its own generator seeded from the tick count.
            ran = new Random(System.Environment.TickCount);
            this.PopStoryboard.Completed += new EventHandler(PopStoryboard_Completed);
            this.BalloonBody.MouseEnter += new MouseEventHandler(BalloonBody_MouseEnter);
             
            this.LivingStoryboard.Begin();
            position = new Point(0, 0);
            GenerateColor();
            VisualStateManager.GoToState(this, "Normal", false);
        }

        /// <summary>
        /// Mouse contact counts as a collision; the event is raised with null event args, so
        /// handlers must not read them.
        /// </summary>
        protected void BalloonBody_MouseEnter(object sender, MouseEventArgs e)
        {
            if(Collision != null)
                Collision(this, null);
        }

        Point position;
        public Point Position
        {
            get
            {
                return this.position;
                
            }
            // Setting Position moves the control at once, so the stored point and the Canvas
            // placement stay in step.
            set
            {
                this.position = value;
                UpdatePosition();
            }
        }

        

        

        public void Pop()
        {
            this.BalloonGrid.Visibility = Visibility.Collapsed;
            // A random angle from 0 to 359 turns the burst; it is set before the storyboard begins
            // so the animation starts already rotated.
            int rotation = ran.Next(0, 360);
            this.rotateTransform.Angle = rotation;
            this.PopStoryboard.Begin();
        }

        void GenerateColor()
        {
            string randomColor = colorsAsHEX[ran.Next(0, colorsAsHEX.Count())];
            Color color = GetColorFromHexa(randomColor);
            this.popPath.Stroke = new SolidColorBrush(color);
            this.PopPathFaceColor.Color = color;
            this.BalloonFaceColor.Color = color;
        }

        void PopStoryboard_Completed(object sender, EventArgs e)
        {
            if (this.PopCompleted != null)
                this.PopCompleted(this, null);
        }

        /// <summary>
        /// Treats position as the center: X 100 with a Width of 40 gives Canvas.Left 80, so Width
        /// and Height must be set for the math to hold.
        /// </summary>
        void UpdatePosition()
        {
            SetValue(Canvas.LeftProperty, position.X - (this.Width / 2));
            SetValue(Canvas.TopProperty, position.Y - (this.Height / 2));
        }

        

        /// <summary>
        /// Reads two hex digits per channel after the '#': "#FF179ed4" gives A 255, R 23, G 158, B
        /// 212.
        /// </summary>
        Color GetColorFromHexa(string hexaColor)
        {
            return Color.FromArgb(
                Convert.ToByte(hexaColor.Substring(1, 2), 16),
                Convert.ToByte(hexaColor.Substring(3, 2), 16),
                Convert.ToByte(hexaColor.Substring(5, 2), 16),
                Convert.ToByte(hexaColor.Substring(7, 2), 16)
            );
        }
    }
}
