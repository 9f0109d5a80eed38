/*
 * Base class that records every public property's value when it is constructed and lets Reset
 * write those values back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZaltaLia
{
    public abstract class ResetObject
    {
        private Dictionary<string, object> _PropertyValues = new Dictionary<string, object>();
        private List<string> _PropertyValuesIgnoredToReset = new List<string>();

        /// <summary>
        /// Runs before any derived constructor body, so it captures values from field and property
        /// initializers but not from assignments made in derived constructors. Reference values are
        /// stored as the same objects, not as copies.
        /// </summary>
        public ResetObject()
        {
            PropertyInfo[] props = this.GetType().GetProperties();
            for (int i = 0; i < props.Length; i++)
            {
                if (!_PropertyValuesIgnoredToReset.Contains(props[i].Name))
                {
                    this._PropertyValues.Add(props[i].Name, props[i].GetValue(this, null));
                }
            }
        }

        /// <summary>
        /// Writes the recorded value back into each writable property, or null where no value was
        /// recorded; read-only properties are skipped.
        /// </summary>
        public virtual void Reset()
        {
            PropertyInfo[] props = this.GetType().GetProperties();
            for (int i = 0; i < props.Length; i++)
            {
                if (!props[i].CanWrite) continue;
                props[i].SetValue(this, this._PropertyValues.ContainsKey(props[i].
                    Name) ? this._PropertyValues[props[i].Name] : null, null);
            }
        }
    }
}
