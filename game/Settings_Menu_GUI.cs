using UnityEngine;

[System.Serializable]
public class Settings_Menu_GUI : MonoBehaviour {
    public virtual void Start() {
        
    }
    public virtual void Update() {
        // Every frame, each block sizes then places this object's GUITexture from the current
        // screen size, so a resolution or orientation change is picked up on the next frame.
        if ((gameObject.name == "back_settings_button")) {
            int msx = ((int)(Screen.width / 7));
            // pixelInset is a Rect struct, so it must be copied out, edited and assigned back;
            // editing the property directly would not compile.
            var _pi0 = gameObject.guiTexture.pixelInset;
            _pi0.width = msx;
            gameObject.guiTexture.pixelInset = _pi0;
            int msy = ((int)(Screen.height / 4));
            var _pi1 = gameObject.guiTexture.pixelInset;
            _pi1.height = msy;
            gameObject.guiTexture.pixelInset = _pi1;
            // Position is computed after width is written, so the offset centres the new size. At
            // 1280 wide the width is 182 and x is 115.2 - 91 = 24.2.
            float lsox = ((Screen.width * (0.09f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi2 = gameObject.guiTexture.pixelInset;
            _pi2.x = lsox;
            gameObject.guiTexture.pixelInset = _pi2;
            // Centred at 95% of screen height, near the top, since GUITexture y counts up from the
            // bottom.
            float lsoy = ((Screen.height * (0.95f)) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi3 = gameObject.guiTexture.pixelInset;
            _pi3.y = lsoy;
            gameObject.guiTexture.pixelInset = _pi3;
        }
        // Same size and place as the settings back button, so the two screens share one
        // back-button spot.
        if ((gameObject.name == "back_about_button")) {
            int msx = ((int)(Screen.width / 7));
            var _pi4 = gameObject.guiTexture.pixelInset;
            _pi4.width = msx;
            gameObject.guiTexture.pixelInset = _pi4;
            int msy = ((int)(Screen.height / 4));
            var _pi5 = gameObject.guiTexture.pixelInset;
            _pi5.height = msy;
            gameObject.guiTexture.pixelInset = _pi5;
            float lsox = ((Screen.width * (0.09f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi6 = gameObject.guiTexture.pixelInset;
            _pi6.x = lsox;
            gameObject.guiTexture.pixelInset = _pi6;
            float lsoy = ((Screen.height * (0.95f)) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi7 = gameObject.guiTexture.pixelInset;
            _pi7.y = lsoy;
            gameObject.guiTexture.pixelInset = _pi7;
        }
        if ((gameObject.name == "accelerometer_button")) {
            // Integer division happens before the cast, so 1280 / 8 gives 160 and 720 / 11 gives
            // 65, dropping the remainder.
            int msx = ((int)(Screen.width / 8));
            var _pi8 = gameObject.guiTexture.pixelInset;
            _pi8.width = msx;
            gameObject.guiTexture.pixelInset = _pi8;
            int msy = ((int)(Screen.height / 11));
            var _pi9 = gameObject.guiTexture.pixelInset;
            _pi9.height = msy;
            gameObject.guiTexture.pixelInset = _pi9;
            // A factor of 1.64 puts the centre past the right screen edge in pixelInset terms. At
            // 1280 wide it is 2099.2 - 80 = 2019.2, so the final spot depends on the object's own
            // transform position.
            float lsax = ((Screen.width * (1.64f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi10 = gameObject.guiTexture.pixelInset;
            _pi10.x = lsax;
            gameObject.guiTexture.pixelInset = _pi10;
            float lsay = ((Screen.height * (0.6f)) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi11 = gameObject.guiTexture.pixelInset;
            _pi11.y = lsay;
            gameObject.guiTexture.pixelInset = _pi11;
        }
        if ((gameObject.name == "screen_button")) {
            int msx = ((int)(Screen.width / 8));
            var _pi12 = gameObject.guiTexture.pixelInset;
            _pi12.width = msx;
            gameObject.guiTexture.pixelInset = _pi12;
            int msy = ((int)(Screen.height / 11));
            var _pi13 = gameObject.guiTexture.pixelInset;
            _pi13.height = msy;
            gameObject.guiTexture.pixelInset = _pi13;
            float lsax = ((Screen.width * (1.64f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi14 = gameObject.guiTexture.pixelInset;
            _pi14.x = lsax;
            gameObject.guiTexture.pixelInset = _pi14;
            float lsay = ((Screen.height * (0.6f)) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi15 = gameObject.guiTexture.pixelInset;
            _pi15.y = lsay;
            gameObject.guiTexture.pixelInset = _pi15;
        }
        if ((gameObject.name == "settings_wall")) {
            // Float division keeps fractions here, unlike the buttons. At 1280 by 720 the wall is
            // about 1163.6 by 514.3.
            float msx = (Screen.width / 1.1f);
            var _pi16 = gameObject.guiTexture.pixelInset;
            _pi16.width = msx;
            gameObject.guiTexture.pixelInset = _pi16;
            float msy = (Screen.height / 1.4f);
            var _pi17 = gameObject.guiTexture.pixelInset;
            _pi17.height = msy;
            gameObject.guiTexture.pixelInset = _pi17;
            // At 1280 wide x is 2304 - 581.8, about 1722.2, which also relies on the transform
            // offset.
            float lsax = ((Screen.width * (1.8f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi18 = gameObject.guiTexture.pixelInset;
            _pi18.x = lsax;
            gameObject.guiTexture.pixelInset = _pi18;
            float lsay = ((Screen.height * (0.5f)) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi19 = gameObject.guiTexture.pixelInset;
            _pi19.y = lsay;
            gameObject.guiTexture.pixelInset = _pi19;
        }
        if ((gameObject.name == "about_wall")) {
            float msx = (Screen.width / 1.1f);
            var _pi20 = gameObject.guiTexture.pixelInset;
            _pi20.width = msx;
            gameObject.guiTexture.pixelInset = _pi20;
            float msy = (Screen.height / 1.4f);
            var _pi21 = gameObject.guiTexture.pixelInset;
            _pi21.height = msy;
            gameObject.guiTexture.pixelInset = _pi21;
            float lsax = ((Screen.width * (1.8f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi22 = gameObject.guiTexture.pixelInset;
            _pi22.x = lsax;
            gameObject.guiTexture.pixelInset = _pi22;
            float lsay = ((Screen.height * (0.5f)) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi23 = gameObject.guiTexture.pixelInset;
            _pi23.y = lsay;
            gameObject.guiTexture.pixelInset = _pi23;
        }
        // These buttons match the accelerometer and screen buttons but are centred lower, at half
        // the screen height.
        if ((gameObject.name == "wood_no_button")) {
            int msx = ((int)(Screen.width / 8));
            var _pi24 = gameObject.guiTexture.pixelInset;
            _pi24.width = msx;
            gameObject.guiTexture.pixelInset = _pi24;
            int msy = ((int)(Screen.height / 11));
            var _pi25 = gameObject.guiTexture.pixelInset;
            _pi25.height = msy;
            gameObject.guiTexture.pixelInset = _pi25;
            float lsax = ((Screen.width * (1.64f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi26 = gameObject.guiTexture.pixelInset;
            _pi26.x = lsax;
            gameObject.guiTexture.pixelInset = _pi26;
            float lsay = ((Screen.height * (0.5f)) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi27 = gameObject.guiTexture.pixelInset;
            _pi27.y = lsay;
            gameObject.guiTexture.pixelInset = _pi27;
        }
        if ((gameObject.name == "wood_off_button")) {
            int msx = ((int)(Screen.width / 8));
            var _pi28 = gameObject.guiTexture.pixelInset;
            _pi28.width = msx;
            gameObject.guiTexture.pixelInset = _pi28;
            int msy = ((int)(Screen.height / 11));
            var _pi29 = gameObject.guiTexture.pixelInset;
            _pi29.height = msy;
            gameObject.guiTexture.pixelInset = _pi29;
            float lsax = ((Screen.width * (1.64f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi30 = gameObject.guiTexture.pixelInset;
            _pi30.x = lsax;
            gameObject.guiTexture.pixelInset = _pi30;
            float lsay = ((Screen.height * (0.5f)) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi31 = gameObject.guiTexture.pixelInset;
            _pi31.y = lsay;
            gameObject.guiTexture.pixelInset = _pi31;
        }
        if ((gameObject.name == "reset_button")) {
            int msx = ((int)(Screen.width / 8));
            var _pi32 = gameObject.guiTexture.pixelInset;
            _pi32.width = msx;
            gameObject.guiTexture.pixelInset = _pi32;
            int msy = ((int)(Screen.height / 11));
            var _pi33 = gameObject.guiTexture.pixelInset;
            _pi33.height = msy;
            gameObject.guiTexture.pixelInset = _pi33;
            float lsax = ((Screen.width * (1.64f)) - (gameObject.guiTexture.pixelInset.width / 2));
            var _pi34 = gameObject.guiTexture.pixelInset;
            _pi34.x = lsax;
            gameObject.guiTexture.pixelInset = _pi34;
            // The Y centre is height / 4.3, not a fraction times height. At 720 it is about 167.4
            // - 32.5 = 134.9.
            float lsay = ((Screen.height / 4.3f) - (gameObject.guiTexture.pixelInset.height / 2));
            var _pi35 = gameObject.guiTexture.pixelInset;
            _pi35.y = lsay;
            gameObject.guiTexture.pixelInset = _pi35;
        }
    }
    public void Main() {
    }
}
