/*
 * Carries back either a floating window or a child window. Setting either property sets IsFound to
 * true, even when the value assigned is null. Neither setter resets IsFound, and callers can also
 * set it directly.
 */
using RENVAREX.Silverlight.Controls;

namespace RENVAREX.Silverlight.Models
{
    public class WinFloatChildReVal
    {
        private FloatingWindow1 _FloatingWindowWin;
        private ChildWindow1 _ChildWindowWin;

        public FloatingWindow1 FloatingWindowWin  // property
        {

            get
            {
                return _FloatingWindowWin;
            }   // get method
            set
            {
                _FloatingWindowWin = value;
                // Marks found regardless of whether value is null.
                IsFound = true;

            }  // set method
        }

        public ChildWindow1 ChildWindowWin  // property
        {

            get
            {
                return _ChildWindowWin;
            }   // get method
            set
            {
                _ChildWindowWin = value;
                IsFound = true;

            }  // set method
        }



        public bool IsFound { get; set; }

    }
}
