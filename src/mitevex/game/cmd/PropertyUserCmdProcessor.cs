using System.Collections.Generic;
using Config2;
using ProtoCmd;
using mitevex.game.model;

namespace mitevex.game.cmd
{
	/// <summary>
	/// Command 4: the main player's skills. Skills of category 1, in skillPos order, are the
	/// common attacks the attack button cycles through.
	/// </summary>
	public class PropertyUserCmdProcessor : BaseCmdProcessor
	{
		public PropertyUserCmdProcessor()
		{
			addProcessor(40, new CmdHandler<stAddUserSkillPropertyUserCmd>(onAddSkill));
		}

		void onAddSkill(stAddUserSkillPropertyUserCmd cmd)
		{
			DataRepository dr = DataRepository.Instance;
			foreach (uint id in cmd.skills)
			{
				MainPlayerSkill skill = new MainPlayerSkill();
				skill.id = id;
				skill.cfg = ConfigAsset2.Instance.GetById<SkillConfig>((int)id);
				dr.addSkill(skill);
			}
			List<MainPlayerSkill> basic = new List<MainPlayerSkill>();
			foreach (MainPlayerSkill skill in dr.getAllSkill().Values)
			{
				if (skill.cfg != null && skill.cfg.cat == 1)
				{
					basic.Add(skill);
				}
			}
			basic.Sort(delegate (MainPlayerSkill a, MainPlayerSkill b) { return a.cfg.skillPos.CompareTo(b.cfg.skillPos); });
			dr.basicSkillArray = basic.ToArray();
		}
	}
}
