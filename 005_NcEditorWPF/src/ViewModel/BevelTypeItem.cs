/*
 * Describes one selectable bevel type: its TubeBevelDir, a display name and up to four image
 * paths. ImgSource exposes the path that matches the current ShowWidth and ShowInRadius flags.
 */
using GalaSoft.MvvmLight;
using System;
using System.Windows;

namespace NcEditorWPF.ViewModel
{
    public class BevelTypeItem : ObservableObject
    {
        private String _imgSource = "";
        private String _imgSourceWidth = "";
        private String _imgSourceOutter = "";
        private String _imgSourceByWidthOutter = "";

        public TubeBevelDir Type { get; set; }
        public bool ShowWidth { get; set; }
        public bool ShowInRadius { get; set; }

        public BevelTypeItem(TubeBevelDir dir, String name,String imgPath,String imgSourceByWidth = "", String imgPathOut = "", String imgSourceByWidthOut = "")
        {
            Type = dir;
            DisplayName = name;
            ShowWidth = true;
            ShowInRadius = true;
            _imgSource = imgPath;
            // Empty optional paths fall back to imgPath, so an item built with a single image
            // shows that image for all four flag combinations.
            _imgSourceWidth = (imgSourceByWidth.Equals("")) ? imgPath : imgSourceByWidth;
            _imgSourceOutter = (imgPathOut.Equals("")) ? imgPath : imgPathOut;
            _imgSourceByWidthOutter = (imgSourceByWidthOut.Equals("")) ? imgPath : imgSourceByWidthOut;
        }

        public string DisplayName { get; set; }
        public string ImgSource
        {
            get
            {
                // Both flags start true, so a new item shows the width image. For example,
                // ShowInRadius false with ShowWidth true picks the outer-with-width path.
                if (ShowInRadius)
                    return ShowWidth ? _imgSourceWidth : _imgSource;
                else
                    return ShowWidth ? _imgSourceByWidthOutter : _imgSourceOutter;
            }
            set
            {
                // Writes to the same slot the getter reads for the current flags, so a set
                // followed by a get returns the new path.
                if (ShowWidth)
                {
                    if (ShowInRadius)
                        _imgSourceWidth = value;
                    else
                        _imgSourceByWidthOutter = value;
                }
                else
                {
                    if (ShowInRadius)
                        _imgSource = value;
                    else
                        _imgSourceOutter = value;
                }
            }
        }
    }
}
