/*
 * Factory helpers that build the labels, text boxes, drop-down lists and buttons of the client
 * screens at given coordinates, so every screen gets the same sizes and settings. Each call
 * returns a new control that belongs to no form. The caller adds it to a form and wires its
 * events.
 */
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The controls the client verification, registration and consent screens are laid out
    /// with, each made at its place.
    /// </summary>
    static class ClientFormControls
    {
        public static Label NewLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Text = text;
            return label;
        }

        public static glblControls.TextBox NewNameBox(string name, int x, int y)
        {
            // Name boxes accept capital letters including Ñ, space and hyphen, through the Custom
            // validation mode.
            return NewTextBox(name, x, y, glblControls.TextBox.ValidationModes.Custom, "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ -");
        }

        /// <summary>An upper-case text box taking what its validation mode and character list allow.</summary>
        public static glblControls.TextBox NewTextBox(string name, int x, int y, glblControls.TextBox.ValidationModes mode, string allowed)
        {
            // Every text box is 175 by 20 pixels and holds at most 50 characters.
            // CharacterCasing.Upper turns typed text to capitals, which is why an allowed list of
            // capitals is enough.
            glblControls.TextBox textBox = new glblControls.TextBox();
            textBox.CharacterCasing = CharacterCasing.Upper;
            textBox.Location = new System.Drawing.Point(x, y);
            textBox.MaxLength = 50;
            textBox.Name = name;
            textBox.Size = new System.Drawing.Size(175, 20);
            textBox.TextBox = allowed;
            textBox.ValidationMode = mode;
            return textBox;
        }

        public static ComboBox NewComboBox(string name, int x, int y)
        {
            ComboBox comboBox = new ComboBox();
            // DropDownList lets the user only pick an item, never type one.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Location = new System.Drawing.Point(x, y);
            comboBox.Name = name;
            comboBox.Size = new System.Drawing.Size(175, 21);
            return comboBox;
        }

        public static Button NewButton(string name, string text, int x, int y, int width)
        {
            Button button = new Button();
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(width, 23);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            return button;
        }
    }
}
