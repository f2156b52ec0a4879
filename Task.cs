/*
 * Holds one task's string settings, filled by one of two constructors, and exposes them through
 * properties, some of which reshape the value on read: the keyword getters turn each space into a
 * quote-space-quote sequence, and two getters map null to an empty string.
 */
using System;
using Microsoft.Win32;
namespace Seo

{
    class Task

    {

        private string _pro;

        private string _leixing;

        private string _keyword1;

        private string _keyword2;

        private string _weburl;

        private string _kejian;

        private string _tmin;

        private string _tmax;

        /// <summary>
        /// Leaves _keyword2 unset, so keyword2 reads back as an empty string.
        /// </summary>
        public Task(string leixing, string pro, string weburl, string keyword1, string kejian, string tmin, string tmax)

        {

            this._pro = pro;

            this._weburl = weburl;

            this._leixing = leixing;

            this._keyword1 = keyword1;

            this._kejian = kejian;

            this._tmax = tmax;

            this._tmin = tmin;

        }

 

        /// <summary>
        /// Leaves _tmin and _tmax unset, so Tmin and Tmax return null.
        /// </summary>
        public Task(string leixing, string pro, string weburl, string keyword1, string keyword2, string kejian)

        {

            this._pro = pro;

            this._weburl = weburl;

            this._leixing = leixing;

            this._keyword1 = keyword1;

            this._keyword2 = keyword2;

            this._kejian = kejian;

        }

        public string Tmax

        {

            get { return _tmax; }

            set { this._tmax = value; }

        }

        public string Tmin

        {

            get { return _tmin; }

            set { _tmin = value; }

        }

        public string kejian

        {

            get { return _kejian; }

            set { _kejian = value; }

        }

        public string weburl

        {

            // Null maps to an empty string, so callers always get a non-null value.
            get { if (null == this._weburl) { return ""; } else { return this._weburl; } }

            set { this._weburl = value; }

        }

        public string keyword2

        {

            // The stored value is unchanged; only the returned copy is rewritten, e.g. a b c reads
            // back as a" "b" "c.
            get { if (null == this._keyword2) { return ""; } else { return this._keyword2.Replace(" ", "\" \""); } }

            set { this._keyword2 = value; }

        }

 

        public string keyword1

        {

            // Same space rewriting as keyword2 but with no null check, so _keyword1 must be set
            // before this is read.
            get { return this._keyword1.Replace(" ", "\" \""); }

            set { this._keyword1 = value; }

        }

 

        public string leixing

        {

            get { return this._leixing; }

            set { this._leixing = value; }

        }

 

        public string pro

        {

            get { return this._pro; }

            set { this._pro = value; }

        }

    }

}
