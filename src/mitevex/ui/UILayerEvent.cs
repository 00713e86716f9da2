/*
 * Collects string keys for UI layer events: loading screens, login, role creation, main views, map
 * loading, account changes, payment success, scene readiness, login scene effects and tearing down
 * the UI root. The class holds only constants, so a sender and a listener agree on an event by
 * using the same field. The string value is what identifies the event.
 */
using UnityEngine;

using sw.type;
using mitevex.game.scene;
using mitevex.util;

namespace mitevex.ui
{
    public class UILayerEvent
    {
        public const string SHOW_LOADING = "uilayer.show.loading";
        public const string HIDE_LOADING = "uilayer.hide.loading";
        public const string SHOW_LOADING_INFO = "uilayer.show.loading.info";
        public const string SHOW_LOGIN = "uilayer.show.login";
        public const string SHOW_ACT_DESC = "uilayer.show.act.desc";
        public const string SHOW_CREATEROLE = "uilayer.show.createrole";
        public const string SHOW_MAIN = "uilayer.show.main";
        /// <summary>
        /// This key uses a different prefix from the other show keys, so it is a separate event
        /// from SHOW_MAIN despite the similar name.
        /// </summary>
        public const string SHOW_MAIN_UI = "ui.show.main";


        /// <summary>
        /// Listeners match on this exact string value, spelling included, not on the field name.
        /// </summary>
        public const string SHOW_MAP_LOADING = "uilayer.show.map.laoding";
        public const string SHOW_LOADING_BACK = "uilayer.show.laoding.back";
        public const string HIDE_MAP_LOADING = "uilayer.hide.map.laoding";

        public const string CHANGE_ACCOUNT_HANDLER = "change.account.handler";
        public const string PAY_SUCCEED_HANDLER = "pay.succeed.handler";  
		    
        public const string CHANGE_SCENE_ALL_READY = "CHANGE_SCENE_ALL_READY";

        public const string SHOW_LOGIN_SCENEEFFECT = "uilayer.show.login.effect";

        public const string CLOSE_LOGIN_SCENEEFFECT = "uilayer.close.login.effect";

        public const string HIDE_LOGIN_SCENEEFFECT = "uilayer.hide.login.effect";

        public const string CLOSE_LOGIN_SCENEEFFECTEND = "uilayer.close.login.effect.end";

		public const string GET_TOUCHCTRL = "uilayer.get.touchctrl";

        public const string ADD_LODING = "ADD_LODING";
        public const string DESTROY_UI_ROOT = "destroy_ui_root";
    }
}
