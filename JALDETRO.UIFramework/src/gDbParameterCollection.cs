/*
 * A list of DbParameter objects built on CollectionBase, where each member casts to or forwards to
 * the inherited List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;

namespace JALDETRO.UIFramework
{
    public class gDbParameterCollection : CollectionBase
    {
        public DbParameter this[int index]
        {
            get
            {
                // Throws InvalidCastException if a non-DbParameter item was stored through the
                // untyped IList interface.
                return (DbParameter)this.List[index];
            }
            set
            {
                this.List[index] = value;
            }
        }

        public int Add(DbParameter value)
        {
            // CollectionBase validation rejects null with ArgumentNullException.
            return this.List.Add(value);
        }

        public int IndexOf(DbParameter value)
        {
            return this.List.IndexOf(value);
        }

        public void Insert(int index, DbParameter value)
        {
            this.List.Insert(index, value);
        }

        public void Remove(DbParameter value)
        {
            // CollectionBase throws ArgumentException when the value is not in the list.
            this.List.Remove(value);
        }

        public bool Contains(DbParameter value)
        {
            return this.List.Contains(value);
        }
    }
}
