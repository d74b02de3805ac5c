/*
 * Sizes and places a GUITexture every frame from the current screen size, choosing a layout by the
 * GameObject's name. Each recognised name sets the texture's pixelInset width and height as
 * fractions of Screen.width and Screen.height. It then sets x and y so the rectangle is centred on
 * a point scaled from the screen size. Names are compared exactly, so an object whose name matches
 * none of the cases is left untouched. Since the names all differ, at most one block runs per
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class Settings_Menu_GUI : MonoBehaviour {
    public virtual void Start() {
        
    }
    /// <summary>
    /// Runs every frame, so the layout follows Screen.width and Screen.height as they change rather
    /// than being fixed once.
    /// </summary>
    public virtual void Update() {
        if (gameObject.name == "back_settings_button") {
            int width = Screen.width / 7;
            // pixelInset is a Rect, a struct, so the property returns a copy; the copy is changed
            // and assigned back, and each field is read fresh before its change so the earlier
            // writes are kept.
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            int height = Screen.height / 4;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            // The centre is derived from the width just stored, so width must be set before x. At
            // 1280 by 720: width 1280 / 7 = 182, x = 115.2 - 91 = 24.2.
            float x = Screen.width * 0.09f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            // At 720 high: height 180, y = 684 - 90 = 594, centring the texture at 95 percent of
            // the height.
            float y = Screen.height * 0.95f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
        // Same sizes and centre as the back_settings_button case.
        if (gameObject.name == "back_about_button") {
            int width = Screen.width / 7;
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            int height = Screen.height / 4;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            float x = Screen.width * 0.09f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            float y = Screen.height * 0.95f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
        if (gameObject.name == "accelerometer_button") {
            // Integer division, so 1280 / 8 gives 160 and 720 / 11 gives 65, dropping the
            // remainder.
            int width = Screen.width / 8;
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            int height = Screen.height / 11;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            // The multiplier exceeds 1, so the centre offset is larger than the screen width: at
            // 1280 wide, 2099.2 - 80 gives x = 2019.2. pixelInset is measured from the object's
            // own position, so where this lands depends on that position.
            float x = Screen.width * 1.64f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            // At 720 high, height 65 and y = 432 - 32.5 = 399.5.
            float y = Screen.height * 0.6f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
        // Identical to the accelerometer_button case in every value.
        if (gameObject.name == "screen_button") {
            int width = Screen.width / 8;
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            int height = Screen.height / 11;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            float x = Screen.width * 1.64f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            float y = Screen.height * 0.6f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
        // Walls divide by float constants, so unlike the buttons their sizes keep fractions: 1280
        // / 1.1 gives about 1163.64.
        if (gameObject.name == "settings_wall") {
            float width = Screen.width / 1.1f;
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            float height = Screen.height / 1.4f;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            // At 1280 by 720: x = 2304 - 581.82 = 1722.18, and with height 514.29, y = 360 -
            // 257.14 = 102.86.
            float x = Screen.width * 1.8f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            float y = Screen.height * 0.5f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
        // Same layout as settings_wall.
        if (gameObject.name == "about_wall") {
            float width = Screen.width / 1.1f;
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            float height = Screen.height / 1.4f;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            float x = Screen.width * 1.8f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            float y = Screen.height * 0.5f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
        // Same size and x as the accelerometer button, but centred at half the height: at 720, y =
        // 360 - 32.5 = 327.5.
        if (gameObject.name == "wood_no_button") {
            int width = Screen.width / 8;
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            int height = Screen.height / 11;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            float x = Screen.width * 1.64f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            float y = Screen.height * 0.5f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
        // Same layout as wood_no_button.
        if (gameObject.name == "wood_off_button") {
            int width = Screen.width / 8;
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            int height = Screen.height / 11;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            float x = Screen.width * 1.64f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            float y = Screen.height * 0.5f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
        if (gameObject.name == "reset_button") {
            int width = Screen.width / 8;
            var inset = gameObject.guiTexture.pixelInset;
            inset.width = width;
            gameObject.guiTexture.pixelInset = inset;
            int height = Screen.height / 11;
            inset = gameObject.guiTexture.pixelInset;
            inset.height = height;
            gameObject.guiTexture.pixelInset = inset;
            float x = Screen.width * 1.64f - gameObject.guiTexture.pixelInset.width / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.x = x;
            gameObject.guiTexture.pixelInset = inset;
            // The y centre divides by 4.3 instead of scaling by a fraction: at 720 high, 167.44 -
            // 32.5 gives y about 134.94.
            float y = Screen.height / 4.3f - gameObject.guiTexture.pixelInset.height / 2;
            inset = gameObject.guiTexture.pixelInset;
            inset.y = y;
            gameObject.guiTexture.pixelInset = inset;
        }
    }
    public void Main() {
    }
}
