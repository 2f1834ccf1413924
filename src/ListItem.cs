/*
 * Id and description pair that sorts by description through IComparable, with a TypeConverter that
 * reports string as a convertible source type.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Models
{
    [TypeConverter(typeof(ListItemConverter))]
    [Serializable]
    public class ListItem : IComparable
    {
        public string Id { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Compares Descriptions with culture-sensitive string ordering; a null or non-ListItem
        /// argument throws ArgumentException, and a null Description on this item throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is ListItem)
            {
                ListItem x = (ListItem)obj;
                return this.Description.CompareTo(x.Description);
            }
            else
            {
                throw new ArgumentException("Object is not a ListItem.");
            }
        }
    }
    
    public class ListItemConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // String is accepted directly; other source types fall back to the base check.
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
    }
}
