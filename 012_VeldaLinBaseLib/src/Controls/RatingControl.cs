/*
 * Shows five star images as a rating from 0 to 5. All five PictureBoxes share one click handler
 * and one mouse-move handler, which map the sender to its star position. Clicking stores that
 * value in Rating, which redraws the stars, and then raises RatingClick. Hovering only repaints a
 * preview without changing Rating. ViewOnly blocks both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using VeldaLin.BaseLib.Helpers.ImageBox;
using System.Windows.Forms;

namespace VeldaLin.BaseLib.Controls
{
    public class RatingControl : UserControl
    {
        private readonly Image starFull = Icons.star;
        private readonly Image starEmpty = Icons.star_empty;
        private int rating;
        /// <summary>
        /// Holds the stars in left-to-right order, so index i is star i+1; DrawStars relies on this
        /// order.
        /// </summary>
        readonly List<PictureBox> starControls = new List<PictureBox>();

        public RatingControl()
        {
            InitializeComponent();
            starControls.Add(star1);
            starControls.Add(star2);
            starControls.Add(star3);
            starControls.Add(star4);
            starControls.Add(star5);
        }

        public delegate void dRatingClick(object sender, EventArgs e);

        public event dRatingClick RatingClick;

        private void star1_Click(object sender, EventArgs e)
        {
            if (ViewOnly )
            {
                return;
            }

            if (sender == star1) Rating = 1;
            if (sender == star2) Rating = 2;
            if (sender == star3) Rating = 3;
            if (sender == star4) Rating = 4;
            if (sender == star5) Rating = 5;

            RatingClick?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Setting the value redraws at once with no range check, so it must lie between 0 and 5 or
        /// DrawStars indexes outside the five stars.
        /// </summary>
        public int Rating
        {
            get => rating;
            set
            {
                rating = value;
                DrawStars(value);
            }
        }

        public bool ViewOnly { get; set; }

        private void DrawStars(int starsToDraw)
        {
            // Fills the first starsToDraw stars and empties the rest; for 3, stars 1 to 3 get the
            // full image and stars 4 and 5 the empty one, each as a new Bitmap made from the
            // shared image.
            for(int i= 0; i < starsToDraw; i++)
            {
                starControls[i].SetImage(new Bitmap(starFull));
            }
            for (int i = starsToDraw; i < 5; i++)
            {
                starControls[i].SetImage(new Bitmap(starEmpty));
            }
        }

        private void star1_MouseMove(object sender, MouseEventArgs e)
        {
            if (ViewOnly)
            {
                return;
            }

            if (sender == star1) DrawStars(1);
            if (sender == star2) DrawStars(2);
            if (sender == star3) DrawStars(3);
            if (sender == star4) DrawStars(4);
            if (sender == star5) DrawStars(5);
        }

        protected override void Dispose(bool disposing)
        {
            starEmpty.Dispose();
            starFull.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private PictureBox star1;
        private PictureBox star2;
        private PictureBox star3;
        private PictureBox star4;
        private PictureBox star5;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RatingControl));
            this.star1 = new PictureBox();
            this.star2 = new PictureBox();
            this.star3 = new PictureBox();
            this.star4 = new PictureBox();
            this.star5 = new PictureBox();
            ((ISupportInitialize)(this.star1)).BeginInit();
            ((ISupportInitialize)(this.star2)).BeginInit();
            ((ISupportInitialize)(this.star3)).BeginInit();
            ((ISupportInitialize)(this.star4)).BeginInit();
            ((ISupportInitialize)(this.star5)).BeginInit();
            this.SuspendLayout();
            // 
            // star1
            // 
            this.star1.Image = ((Image)(resources.GetObject("star1.Image")));
            this.star1.Location = new Point(7, 1);
            this.star1.Name = "star1";
            this.star1.Size = new Size(16, 16);
            this.star1.TabIndex = 0;
            this.star1.TabStop = false;
            this.star1.Click += new EventHandler(this.star1_Click);
            this.star1.MouseMove += new MouseEventHandler(this.star1_MouseMove);
            // 
            // star2
            // 
            this.star2.Image = ((Image)(resources.GetObject("star2.Image")));
            this.star2.Location = new Point(25, 1);
            this.star2.Name = "star2";
            this.star2.Size = new Size(16, 16);
            this.star2.TabIndex = 1;
            this.star2.TabStop = false;
            this.star2.Click += new EventHandler(this.star1_Click);
            this.star2.MouseMove += new MouseEventHandler(this.star1_MouseMove);
            // 
            // star3
            // 
            this.star3.Image = ((Image)(resources.GetObject("star3.Image")));
            this.star3.Location = new Point(43, 1);
            this.star3.Name = "star3";
            this.star3.Size = new Size(16, 16);
            this.star3.TabIndex = 2;
            this.star3.TabStop = false;
            this.star3.Click += new EventHandler(this.star1_Click);
            this.star3.MouseMove += new MouseEventHandler(this.star1_MouseMove);
            // 
            // star4
            // 
            this.star4.Image = ((Image)(resources.GetObject("star4.Image")));
            this.star4.Location = new Point(61, 1);
            this.star4.Name = "star4";
            this.star4.Size = new Size(16, 16);
            this.star4.TabIndex = 3;
            this.star4.TabStop = false;
            this.star4.Click += new EventHandler(this.star1_Click);
            this.star4.MouseMove += new MouseEventHandler(this.star1_MouseMove);
            // 
            // star5
            // 
            this.star5.Image = ((Image)(resources.GetObject("star5.Image")));
            this.star5.Location = new Point(79, 1);
            this.star5.Name = "star5";
            this.star5.Size = new Size(16, 16);
            this.star5.TabIndex = 4;
            this.star5.TabStop = false;
            this.star5.Click += new EventHandler(this.star1_Click);
            this.star5.MouseMove += new MouseEventHandler(this.star1_MouseMove);
            // 
            // RatingControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.star5);
            this.Controls.Add(this.star4);
            this.Controls.Add(this.star3);
            this.Controls.Add(this.star2);
            this.Controls.Add(this.star1);
            this.Name = "RatingControl";
            this.Size = new Size(105, 20);
            ((ISupportInitialize)(this.star1)).EndInit();
            ((ISupportInitialize)(this.star2)).EndInit();
            ((ISupportInitialize)(this.star3)).EndInit();
            ((ISupportInitialize)(this.star4)).EndInit();
            ((ISupportInitialize)(this.star5)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
