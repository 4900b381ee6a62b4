/*
 * Base for fields that link to other fields by name, keeping those names in a set that is copied
 * on clone, emptied before a copy and used to detach the linked fields when this one is deleted.
 */
using System;
using System.Collections.Generic;

namespace ABEDefinerAddin
{
    public abstract class ABELinkable : ABEField
    {
        public HashSet<string> LinkSet = new HashSet<string>();

        public ABELinkable()
            : base()
        { }

        public ABELinkable(AZField azField)
            : base(azField.ArrayField)
        {}

        protected void CloneTo(ABELinkable clone)
        {
            // The clone gets its own set, so later edits to either field's links do not affect the
            // other.
            clone.LinkSet = new HashSet<string>(this.LinkSet);

            base.CloneTo(clone);
        }

        public override void CleanForCopy()
        {
            LinkSet.Clear();

            base.CleanForCopy();
        }

        /// <summary>
        /// For each linked field, removes this field from its back links when it is revisionable
        /// and clears its Link when it is a radio button; every name in LinkSet is expected to be a
        /// key in fields.
        /// </summary>
        internal override void DeleteFieldLinks(string thisFieldName, Dictionary<string, ABEField> fields, Action<string> publishEvent)
        {
            foreach (string linkFieldName in LinkSet)
            {
                if (fields[linkFieldName] is ABERevisionable)
                    (fields[linkFieldName] as ABERevisionable).BackLinks.Remove(thisFieldName);

                if (fields[linkFieldName] is ABERadio)
                    (fields[linkFieldName] as ABERadio).Link = null;
            }
        }

        public override HashSet<string> GetLinkSet()
        {
            return LinkSet;
        }
    }
}
