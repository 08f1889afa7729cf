using System;
using System.Windows.Forms;

namespace UltraAlraniaMeter
{
    public sealed class ExtendedComboBox : ComboBox
    {
        public ExtendedComboBox()
        {
            // Owner drawing is what makes OnDrawItem run, so each entry can show its picture.
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            //Définit l'élément s'il est sélectionné
            e.DrawBackground();
            e.DrawFocusRectangle();

            //Est ce qu'il fait partie de l'index
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                //dessine l'image
                DropDownItem item = (DropDownItem)Items[e.Index];
                // Without a picture the text still starts 16 pixels in, lining up with the
                // 16-pixel thumbnails.
                int iLargeur = 16; //largeur
              
                if (item.Image != null)
                {
                    e.Graphics.DrawImage(item.Image, e.Bounds.Left, e.Bounds.Top);
                    iLargeur = item.Image.Width;
                }
                
                //Dessine un texte à côté(soit à la droite de l'image), avec police de taille voulue
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(item.Value, e.Font, brush, e.Bounds.Left + iLargeur, e.Bounds.Top + 2);
            
            }

            base.OnDrawItem(e);
        }
    }
}
