using UnityEngine;
using Config2;


namespace GuideEditor
{
	/// <summary>
	/// Data for one guide step. Every field defaults to 0, empty or false, except inDupCanTrigger,
	/// which defaults to true.
	/// </summary>
	public class GuideSubData
	{
		public int id = 0;//引导ID 
		public int btnType = 0;//按钮类型
		public int direction = 0;//箭头方向
		public int offsetX = 0;//偏移X
		public int offsetY = 0;//偏移Y
		public string desc = string.Empty;
		public string path = string.Empty;
		public string content = string.Empty;//对话内容
		public string systemOpenFuncName = string.Empty;//功能开启的方法名，如果要播放对话的时候弹出功能开启 
		public string dialogMusic = string.Empty;//对话音乐
		public bool isKeyFrame = false;
        public bool isTriggerMainTask = false;
		public float delayShowTime = 0;
		public int triggerMaxPlayerLevel = 0;//触发主线任务时的最大玩家等级（主要用在角色达到某一等级后有其他更强的功能可用）
		public bool inDupCanTrigger = true;//引导组3节点是否可触发 true：是 默认为：true  false :不可触发
		public bool vipNotTrigger = false;//false 可触发 true 不可触发 
        public bool isNeedBlack = false;
	}
}
