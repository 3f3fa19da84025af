/*
 * Lets one control from a fixed set be visible at a time; every control starts hidden until
 * ShowControl picks one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxdeDex {
    public class DetailViewManager {
        private readonly List<Control> _controls;

        public DetailViewManager(params Control[] controls) {
            _controls = controls.ToList();
            foreach (var control in _controls) {
                control.Visible = false;
            }
        }

        public void ShowControl(Control control) {
            foreach (var child in _controls) {
                child.Visible = false;
            }
            // Set after the hiding loop so the chosen control stays visible even when it is one of
            // the registered controls.
            control.Visible = true;
            control.Dock = DockStyle.Fill;

        }

    }
}
