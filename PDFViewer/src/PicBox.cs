/*
 * A picture box that keeps its position and size as long "virtual" values, while the real control
 * values are clamped to the 16-bit range. Boxes form a singly linked chain through NextPic.
 * Changing a box's top, left, width or height passes a matching change to the next box, and that
 * box passes it on in turn, so one assignment can re-lay-out every box after it. Each property
 * also writes the clamped value to the control.
 */
using System;
using System.Windows.Forms;

namespace PDFViewer
{
    public class PicBox : PictureBox
    {
        /// <summary>
        /// Each pair holds the unclamped virtual value and the old-minus-new difference from the
        /// last assignment through the propagating setter.
        /// </summary>
        private long _virtualTop = 0;
        private long _topChange = 0;
        private long _vitualLeft = 0;
        private long _leftChange = 0;
        private long _vitualWidth = 0;
        private long _widthChange = 0;
        private long _vitualHeight = 0;
        private long _HeightChange = 0;

        /// <summary>
        /// Only stored and returned here; nothing in this class reads it.
        /// </summary>
        private bool _requestedForLoad = false;
        public bool RequestedForLoad
        {
            get { return _requestedForLoad; }
            set { _requestedForLoad = value; }
        }

        public long VirtualTop
        {
            get
            {
                return _virtualTop;
            }
            set
            {
                // The next box is moved by the same amount. For example, moving from 100 to 40
                // gives a change of 60, and a next box at 500 goes to 440, then its own next
                // shifts by 60 too.
                _topChange = _virtualTop - value;
                _virtualTop = value;
                // Values outside the short range are pinned to the nearest limit. For example, a
                // top of 40000 places the control at 32767 while VirtualTop still returns 40000.
                if (_virtualTop <= short.MaxValue && _virtualTop >= short.MinValue)
                    this.Top = Convert.ToInt16(_virtualTop);
                else if (_virtualTop >= short.MaxValue)
                    this.Top = short.MaxValue;
                else if (_virtualTop <= short.MinValue)
                    this.Top = short.MinValue;
                if (NextPic != null)
                {
                    NextPic.VirtualTop -= _topChange;
                }
            }
        }

        /// <summary>
        /// Sets only this box's top and leaves the chain alone. VirtualHeight uses it because it
        /// then positions each following box itself.
        /// </summary>
        public long VirtualTopWithoutChangeNext
        {
            get
            {
                return _virtualTop;
            }
            set
            {
                _virtualTop = value;
                if (_virtualTop <= short.MaxValue && _virtualTop >= short.MinValue)
                    this.Top = Convert.ToInt16(_virtualTop);
                else if (_virtualTop >= short.MaxValue)
                    this.Top = short.MaxValue;
                else if (_virtualTop <= short.MinValue)
                    this.Top = short.MinValue;
            }
        }

        public long VirtualLeft
        {
            get
            {
                return _vitualLeft;
            }
            set
            {
                _leftChange = _vitualLeft - value;
                _vitualLeft = value;
                if (_vitualLeft <= short.MaxValue && _vitualLeft >= short.MinValue)
                    this.Left = Convert.ToInt16(_vitualLeft);
                else if (_vitualLeft >= short.MaxValue)
                    this.Left = short.MaxValue;
                else if (_vitualLeft <= short.MinValue)
                    this.Left = short.MinValue;
                if (NextPic != null)
                {
                    // Copies the absolute left value down the chain rather than a difference, so
                    // all following boxes share one left edge.
                    NextPic.VirtualLeft = VirtualLeft;
                }
            }
        }

        public long VirtualWidth
        {
            get
            {
                return _vitualWidth;
            }
            set
            {
                _widthChange = _vitualWidth - value;
                _vitualWidth = value;
                if (_vitualWidth <= short.MaxValue && _vitualWidth >= short.MinValue)
                    this.Width = Convert.ToInt16(_vitualWidth);
                else if (_vitualWidth >= short.MaxValue)
                    this.Width = short.MaxValue;
                else if (_vitualWidth <= short.MinValue)
                    this.Width = short.MinValue;
                if (NextPic != null)
                {
                    // The next box grows or shrinks by the same amount as this one.
                    NextPic.VirtualWidth -= _widthChange;
                    if (NextPic.VirtualTop == VirtualTop)
                    {
                        // A next box on the same row is placed just right of this box, assuming
                        // this box starts at zero.
                        NextPic.VirtualLeft = VirtualWidth;
                    }

                }
            }
        }

        public long VirtualHeight
        {
            get
            {
                return _vitualHeight;
            }
            set
            {
                _HeightChange = _vitualHeight - value;
                _vitualHeight = value;
                if (_vitualHeight <= short.MaxValue && _vitualHeight >= short.MinValue)
                    this.Height = Convert.ToInt16(_vitualHeight);
                else if (_vitualHeight >= short.MaxValue)
                    this.Height = short.MaxValue;
                else if (_vitualHeight <= short.MinValue)
                    this.Height = short.MinValue;
                if (NextPic != null)
                {
                    try
                    {
                        // Stacks the next box below this one with a 10-unit gap and gives it the
                        // same height. For example, top 0 and height 800 put the next box at 810
                        // and the one after that at 1620.
                        NextPic.VirtualTopWithoutChangeNext = VirtualTop + VirtualHeight + 10;
                        NextPic.VirtualHeight = VirtualHeight;
                    }
                    catch (Exception exp)
                    {
                        // An exception at any link is shown to the user and stops propagation past
                        // that box.
                        MessageBox.Show(exp.Message);
                    }
                }
            }
        }

        public PicBox(): base() { }
        /// <summary>
        /// Propagation follows this reference until it reaches a null NextPic; the setter only
        /// stores the value.
        /// </summary>
        private PicBox _nextPic;
        public PicBox NextPic
        {
            get
            {
                return _nextPic;
            }
            set
            {
                _nextPic = value;
            }
        }
    }
}
