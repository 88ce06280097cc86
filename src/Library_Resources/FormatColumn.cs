/*
 * Keeps an ordered list of LookupCol column settings on CollectionBase: entries are added either
 * from separate values or as built objects, read back by position, and searched by field name.
 */
using System;
using System.Collections.Generic;
using System.Collections;


namespace SolvoRio.Library_Resources
{
    public class FormatColumn : System.Collections.CollectionBase
    {
        public void Add(string field, string display, int width, string format, bool bNormalFormat, string align)
        {
            LookupCol itm = new LookupCol();
            itm.align = align;
            itm.bNormalFormat = bNormalFormat;
            itm.iWidth = width;
            itm.sDisplay = display;
            itm.sField = field;
            itm.sFormat = format;

            base.List.Add(itm);
        }

        public void Add(LookupCol itm)
        {

            base.List.Add(itm);

        }
        public LookupCol Item(int index)
        {

            // An index outside 0 to Count minus 1 throws ArgumentOutOfRangeException.
            return ((LookupCol)base.List[index]);

        }


        /// <summary>
        /// Compares upper-cased names, so "code" finds "CODE"; a null argument or a stored null
        /// sField throws.
        /// </summary>
        public Boolean Exist(string sField)
        {
            for (int i = 0; i < base.List.Count; i++)
            {
                if (((LookupCol)base.List[i]).sField.ToUpper() == sField.ToUpper())
                    return true;
            }

            return false;
        }
    }
}
