/*
 * Represents lines of a terms-settings list as a line type plus two stored strings and a flag that
 * marks unsaved changes. Derived lines expose typed properties over those strings: the logo packs
 * width, style and two 0/1 flags into _sValue_1 as tilde-separated text, and the image link uses
 * the two strings as link and image URLs. Setters act only when the value differs, then set
 * _bNeedUpdate and, for the logo, rebuild _sValue_1, while Fill loads stored values without
 * setting it.
 */
using System;
using System.Data;

namespace EldeTro
{
    /// <summary>
    /// One line of the reservation-terms settings: its type, two stored values, and whether a
    /// setter changed it since it was loaded.
    /// </summary>
    public class BCResTermsSetting
    {
        /// <summary>
        /// Protected so only derived lines can assign these; from outside they are read-only.
        /// </summary>
        protected eResTermsSettings_LineType_t _eLineType;
        protected string _sValue_0;
        protected string _sValue_1;
        protected bool _bNeedUpdate;

        public BCResTermsSetting()
        {
        }

        public eResTermsSettings_LineType_t eLineType { get { return _eLineType; } }
        public string sValue_0 { get { return _sValue_0; } }
        public string sValue_1 { get { return _sValue_1; } }
        public bool bNeedUpdate { get { return _bNeedUpdate; } }
    }
    /// <summary>
    /// Image line: width and style, which the derived line parses from and writes to _sValue_1.
    /// </summary>
    public class CResTermsSetting_IMG : BCResTermsSetting
    {
        protected int _iWidth;
        protected int _iStyle;
    }
    public class CResTermsSetting_Logo : CResTermsSetting_IMG
    {
        private bool _bHideHotelName;
        private bool _bLogo_TakeFromSite;


        /// <summary>
        /// A new object has no _sValue_1 yet, so it becomes empty, each parse below throws, and
        /// every default applies: the stored text ends as "100~2~0~0".
        /// </summary>
        public CResTermsSetting_Logo() : base()
        {
            _eLineType = eResTermsSettings_LineType_t.Logo;
            _sValue_1 = _sValue_1 ?? "";
            Array arr = _sValue_1.Split(Convert.ToChar("~"));
            try { _iWidth = Convert.ToInt32(arr.GetValue(0)); }
            catch { _iWidth = 100; }

            try { _iStyle = Convert.ToInt32(arr.GetValue(1)); }
            catch { _iStyle = 2; }

            // Only the text 1 counts as true; 0, other numbers or a missing part give false.
            try { _bHideHotelName = Convert.ToInt16(arr.GetValue(2)) == 1; }
            catch { _bHideHotelName = false; }

            try { _bLogo_TakeFromSite = Convert.ToInt16(arr.GetValue(3)) == 1; }
            catch { _bLogo_TakeFromSite = false; }
            
            _sValue_1 = _iWidth.ToString() + "~" + _iStyle.ToString() + "~" + (_bHideHotelName ? 1 : 0).ToString() + "~" + (_bLogo_TakeFromSite ? 1 : 0).ToString();
        }
        /// <summary>
        /// Loads stored values and normalizes _sValue_1 to all four parts, filling gaps with the
        /// defaults, so "250~1" becomes "250~1~0~0". _bNeedUpdate is not set, so a load does not
        /// count as a change.
        /// </summary>
        public void Fill(string a_sValue_0, string a_sValue_1)
        {
            _sValue_0 = a_sValue_0;
            _sValue_1 = a_sValue_1;

            _sValue_1 = _sValue_1 ?? "";
            Array arr = _sValue_1.Split(Convert.ToChar("~"));
            try { _iWidth = Convert.ToInt32(arr.GetValue(0)); }
            catch { _iWidth = 100; }

            try { _iStyle = Convert.ToInt32(arr.GetValue(1)); }
            catch { _iStyle = 2; }

            try { _bHideHotelName = Convert.ToInt16(arr.GetValue(2)) == 1; }
            catch { _bHideHotelName = false; }

            try { _bLogo_TakeFromSite = Convert.ToInt16(arr.GetValue(3)) == 1; }
            catch { _bLogo_TakeFromSite = false; }

            _sValue_1 = _iWidth.ToString() + "~" + _iStyle.ToString() + "~" + (_bHideHotelName ? 1 : 0).ToString() + "~" + (_bLogo_TakeFromSite ? 1 : 0).ToString();
        }

        public bool bHideHotelName
        {
            get { return _bHideHotelName; }
            set
            {
                // Acts only on a different value; the flag and the rebuilt _sValue_1 keep the
                // packed text equal to the four fields.
                if (_bHideHotelName != value)
                {
                    _bHideHotelName = value;
                    _bNeedUpdate = true;
                    _sValue_1 = _iWidth.ToString() + "~" + _iStyle.ToString() + "~" + (_bHideHotelName ? 1 : 0).ToString() + "~" + (_bLogo_TakeFromSite ? 1 : 0).ToString();
                }
            }
        }
        public bool bLogo_TakeFromSite
        {
            get { return _bLogo_TakeFromSite; }
            set
            {
                if (_bLogo_TakeFromSite != value)
                {
                    _bLogo_TakeFromSite = value;
                    _bNeedUpdate = true;
                    _sValue_1 = _iWidth.ToString() + "~" + _iStyle.ToString() + "~" + (_bHideHotelName ? 1 : 0).ToString() + "~" + (_bLogo_TakeFromSite ? 1 : 0).ToString();
                }
            }
        }
        public int Width
        {
            get { return _iWidth; }
            set
            {
                if (_iWidth != value)
                {
                    _iWidth = value;
                    _bNeedUpdate = true;
                    _sValue_1 = _iWidth.ToString() + "~" + _iStyle.ToString() + "~" + (_bHideHotelName ? 1 : 0).ToString() + "~" + (_bLogo_TakeFromSite ? 1 : 0).ToString();
                }
            }
        }
        public eResTermsSettings_Style_t Style
        {
            get { return (eResTermsSettings_Style_t)_iStyle; }
            set
            {
                // The enum is stored as its int value in the second part of _sValue_1.
                if (_iStyle != (Int32)value)
                {
                    _iStyle = (Int32)value;
                    _bNeedUpdate = true;
                    _sValue_1 = _iWidth.ToString() + "~" + _iStyle.ToString() + "~" + (_bHideHotelName ? 1 : 0).ToString() + "~" + (_bLogo_TakeFromSite ? 1 : 0).ToString();
                }
            }
        }
    }
    public class CResTermsSetting_ImgLink : BCResTermsSetting
    {
        public CResTermsSetting_ImgLink() : base()
        {
            _eLineType = eResTermsSettings_LineType_t.ImgLink;
        }

        public string LnkUrl
        {
            get { return _sValue_0; }
            set
            {
                // String inequality compares content, so assigning equal text does not set
                // _bNeedUpdate.
                if (_sValue_0 != value)
                {
                    _sValue_0 = value;
                    _bNeedUpdate = true;
                }
            }
        }
        public string ImageUrl
        {
            get { return _sValue_1; }
            set
            {
                if (_sValue_1 != value)
                {
                    _sValue_1 = value;
                    _bNeedUpdate = true;
                }
            }
        }
    }
}
