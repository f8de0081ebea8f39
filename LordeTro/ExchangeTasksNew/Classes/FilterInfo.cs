/*
 * Holds four independent string settings describing a filter, with constructors that fill two or
 * all four and a Clone that copies every one into a new instance.
 */
using System;

namespace LordeTro.ExchangeTasksNew.Classes
{
    public sealed class FilterInfo : ICloneable
    {
        #region Constructors

        public FilterInfo() { }

        /// <summary>
        /// CriteriaColumn and NodeName stay null here.
        /// </summary>
        public FilterInfo(string column, string text)
        {
            this.FilterColumn = column;
            this.FilterText = text;
        }

        public FilterInfo(string column, string text, string criteria, string nodeName)
        {
            this.FilterColumn = column;
            this.FilterText = text;
            this.CriteriaColumn = criteria;
            this.NodeName = nodeName;
        }

        #endregion

        public String FilterColumn { get; set; }
        public String FilterText { get; set; }
        public String NodeName { get; set; }
        public String CriteriaColumn { get; set; }

        public object Clone()
        {
            // Arguments follow the constructor's order, with criteria before node name, not the
            // property order.
            return new FilterInfo(this.FilterColumn, this.FilterText,
                                  this.CriteriaColumn, this.NodeName);
        }
    }
}
