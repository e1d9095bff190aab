/*
 * Stores UI controls keyed to a tab-order index and reports which control follows a given one,
 * wrapping from the last index to 0. Indices come either explicitly from Add or from enumeration
 * position in AddRange.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TallaTor.Common;
using DevExpress.XtraEditors;

namespace TallaTor.Model.Behavior
{
    public class ControlCollection 
    {
        private IDictionary<IUIControl, int> _innerList = null;
        public ControlCollection()
        {
            _innerList = new Dictionary<IUIControl, int>();
        }
        public IEnumerable<IUIControl> Controls
        {
            get
            {
                return _innerList.Keys;
            }
        }

        /// <summary>
        /// Returns null for an unknown control. The next index is found by searching values, so
        /// indices should run 0..Count-1 without gaps; e.g. with controls at 0, 1 and 2, Next of
        /// the one at 2 gives the one at 0, and an index with no entry yields null.
        /// </summary>
        public IUIControl Next(IUIControl current)
        {
            if (!_innerList.ContainsKey(current)) return null;
            var curIndex = _innerList[current];
            if (curIndex == _innerList.Count - 1)
            {
                curIndex = 0;
            }
            else
            {
                curIndex++;
            }
            return _innerList.FirstOrDefault(pair=>pair.Value==curIndex).Key;
        }
        public void Add(IUIControl control, int index)
        {
            if (control == null) return;
            // Dictionary.Add throws when the control is already present.
            _innerList.Add(control, index);
        }
        public void AddRange(IEnumerable<IUIControl> controls)
        {
            if (controls == null) return;
            for (int i = 0; i < controls.Count(); i++)
            {
                _innerList.Add(controls.ElementAt(i), i);
            }
        }
    }
}
