/*
 * Groups drawing elements and nested groups into one element that draws, moves and measures its
 * members together. Every member added through Add or CreateContainer gets this group's tool
 * context, so a whole tree of groups shares one context, and disposing a group disposes that
 * shared context.
 */
using Solmelix.STA.Drawings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
namespace Solmelix.STA.Drawings
{
    public class Container : IEnumerable<IElement>, ICollection<IElement>, IContainer, IDisposable, IElement
    {
        List<IElement> _Items;
        ToolContainer FToolContainer;
        protected Container(ToolContainer toolContainer)
        {
            _Items = new List<IElement>();
            this.ToolContainer = toolContainer;
        }
        public Container CreateContainer()
        {
            if (ToolContainer == null)
            {
                throw new NullReferenceException();
            }
            // The child group is built with this group's context and appended like any other
            // member, skipping Add's check.
            Container result = new Container(ToolContainer);
            _Items.Add(result);
            return result;
        }
        public IEnumerator<IElement> GetEnumerator()
        {
            return _Items.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        public virtual void Add(IElement item)
        {
            // Only elements with no tool context yet are accepted, so an element that already has
            // a context is refused rather than re-assigned.
            if (item.ToolContainer != null) {
                throw new InvalidOperationException("没能把已经进入工具容器的元素添加进来");
            }
            item.ToolContainer = ToolContainer;
            _Items.Add(item);
        }
        public void Clear()
        {
            _Items.Clear();
        }
        public bool Contains(IElement item)
        {
            return _Items.Contains(item);
        }
        public void CopyTo(IElement[] array, int arrayIndex)
        {
            _Items.CopyTo(array, arrayIndex);
        }
        public bool Remove(IElement item)
        {
            return _Items.Remove(item);
        }
        public int Count { get { return _Items.Count; } }
        public bool IsReadOnly { get { return false; } }
        public void Draw(Graphics graphics)
        {
            // Members draw in insertion order, so later ones paint over earlier ones.
            foreach (IElement el in _Items)
            {
                el.Draw(graphics);
            }
        }
        /// <summary>
        /// Turns a rectangle with negative width or height into the same area with positive size,
        /// e.g. (10, 10, -4, 6) becomes (6, 10, 4, 6).
        /// </summary>
        private RectangleF normalRect(RectangleF rect)
        {
            return new RectangleF(rect.Width < 0 ? rect.Left + rect.Width : rect.Left,
                rect.Height < 0 ? rect.Top + rect.Height : rect.Top,
                Math.Abs(rect.Width), Math.Abs(rect.Height));
        }
        public RectangleF Bounds
        {
            get
            {
                RectangleF result = RectangleF.Empty;
                foreach (IElement el in _Items)
                {
                    // The first member seeds the result and later ones are unioned in. A member
                    // with zero width or height leaves the result empty, so the next member
                    // replaces it. An empty group yields RectangleF.Empty.
                    result = result.IsEmpty ? normalRect(el.Bounds) : RectangleF.Union(normalRect(el.Bounds), result);
                }
                return result;
            }
        }
        public void Move(PointF offset)
        {
            foreach (IElement el in _Items)
            {
                el.Move(offset);
            }
        }
        public float PenWidth
        {
            get { throw new NotSupportedException(); }
        }
        public virtual ToolContainer ToolContainer { get => FToolContainer; set => FToolContainer = value; }
        public void Dispose()
        {
            // This disposes the shared context, which affects every group and element holding it.
            this.ToolContainer.Dispose();
        }
    }
}
