/*
 * Holds the type, display name and image path of one shape choice, set together by the
 * constructor.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using System;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;


namespace NcEditorWPF.ViewModel
{
    public class ShapeItem : ObservableObject
    {
        /// <summary>
        /// All three properties are plain auto-properties, so later assignments raise no change
        /// notifications despite the ObservableObject base.
        /// </summary>
        public ShapeItem(ShapeType type, string name, string imgPath)
        {
            Type = type;
            Name = name;
            ImgSource = imgPath;
        }


        public ShapeType Type
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }

        public String ImgSource
        {
            get;
            set;
        }
    }
}
