/*
 * Wraps a material with a display title and a selection flag for data binding, raising change
 * events so views refresh, and derives its read-only flags from the selection.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using RenteRia.Models;

namespace RenteRia.Helper
{
    public class MaterialItem : INotifyPropertyChanged
    {
        private WJMaterial _material;
        private string _title;
        private bool _selected;

        public WJMaterial Material
        {
            get { return _material; }
            set
            {
                _material = value;
                NotifyPropertyChanged();
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                NotifyPropertyChanged();
            }
        }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                NotifyPropertyChanged();
                // Both computed properties depend on Selected but have no setters, so their change
                // events are raised here or bound views would keep stale values.
                NotifyPropertyChanged("IsNotSelected");
                NotifyPropertyChanged("Deleteable");
            }
        }

        public bool IsNotSelected { get { return !(Selected); } }

        /// <summary>
        /// Recomputed on each read: true only for an unselected item whose material the manager
        /// reports as a user material.
        /// </summary>
        public bool Deleteable { get { return (IsNotSelected && WJMaterialManager.Instance.IsUserMaterial(Material)); } }

        public MaterialItem(WJMaterial mat, bool selected)
        {
            // Backing fields are set directly so no events fire during construction; mat must not
            // be null, since its name is looked up here.
            _title = mat.GetLocalizedMaterialName();
            _selected = selected;
            _material = mat;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
