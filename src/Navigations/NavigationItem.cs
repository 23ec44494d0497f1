/*
 * A bindable navigation-tree node that takes the next IDSequence number as its ID, points to a
 * parent through ParentID and raises change notifications through BindableBase.SetProperty.
 * Setting ItemKind also chooses the matching icon on the UI thread, so Image follows the kind.
 * Each node holds an arbitrary Model and may carry SuppContent.
 */
namespace TaldaLia.Bradefen.Help.Navigations {
    using TaldaLia.Bradefen.Help.Helpers;
    using TaldaLia.Bradefen.Help.BradefenHelpServices;
    using DevExpress.Mvvm;
    using System;
    using System.Windows;
    using System.Windows.Media.Imaging;
    
    
    internal class NavigationItem : BindableBase {
        
        private string _caption;
        
        private bool _isVisible;
        
        private NavigationItemKind _itemKind;
        
        private BitmapImage _image;
        
        private int _sortOrder;
        
        /// <summary>
        /// Items start visible, and the ID assigned here never changes afterwards.
        /// </summary>
        public NavigationItem(object model) {
            this.ID = IDSequence.GetNextID();
            this.IsVisible = true;
            this.Model = model;
        }
        
        public int ID { get; }
        
        public int ParentID { get; set; }
        
        public int ServiceItemID { get; set; }

        public string Caption {
            get {
                return this._caption;
            }
            set {
                this.SetProperty(ref this._caption, value, "Caption");
            }
        }
        
        public bool IsVisible {
            get {
                return this._isVisible;
            }
            set {
                this.SetProperty(ref this._isVisible, value, "IsVisible");
            }
        }
        
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                this.SetProperty(ref this._sortOrder, value, "SortOrder");
            }
        }
        
        public NavigationItemKind ItemKind {
            get {
                return this._itemKind;
            }
            set {
                this.SetProperty(ref this._itemKind, value, "ItemKind");
                // BitmapImage is a dispatcher-bound WPF object, so it is built on the UI thread;
                // Invoke is synchronous, so a caller on another thread waits until Image is set.
                Application.Current.Dispatcher.Invoke(() => {
                    string imagePath = null;

                    // Loading clears the image; a kind without a case throws inside the callback,
                    // after the new ItemKind has already been stored and notified.
                    switch (this.ItemKind) {
                    case NavigationItemKind.Loading: {
                        this.Image = null;
                        break;
                    }

                    // Pack URIs load icons compiled as resources into the Bradefen.Help assembly.
                    case NavigationItemKind.Product:
                        imagePath = "pack://application:,,,/Bradefen.Help;component/Icons/ProductIcon.png";
                        break;
                    case NavigationItemKind.Module:
                        imagePath = "pack://application:,,,/Bradefen.Help;component/Icons/ModuleIcon.png";
                        break;
                    case NavigationItemKind.Headline:
                        imagePath = "pack://application:,,,/Bradefen.Help;component/Icons/HeadlineIcon.png";
                        break;
                    case NavigationItemKind.ContentItem:
                        imagePath = "pack://application:,,,/Bradefen.Help;component/Icons/ContentIcon.png";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                    }

                    if (!String.IsNullOrEmpty(imagePath)) {
                        this.Image = new BitmapImage(new Uri(imagePath));
                    } else {
                        this.Image = null;
                    }
                });
            }
        }
        
        public BitmapImage Image {
            get {
                return this._image;
            }
            // Image is set privately, so it only changes through the ItemKind setter.
            private set {
                this.SetProperty(ref this._image, value, "Image");
            }
        }
        
        public SuppContent? Content { get; set; }
        
        public object? Model { get; set; }
    }
}
