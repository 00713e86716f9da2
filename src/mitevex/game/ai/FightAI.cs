using mitevex.game.model;
using mitevex.scene.view;
using mitevex.util;

namespace mitevex.game.ai
{
	/// <summary>
	/// Fights the selected target (ai type 1): while it is on the map and the main player is free,
	/// casts the first of his skills that is out of cooldown on it.
	/// </summary>
	public class FightAI : IGameAI
	{
		public virtual void Tick(Player main)
		{
			DataRepository dr = DataRepository.Instance;
			TargetSelection sel = dr.curSelection;
			if (sel == null || main.attacking || !main.RoleCanControl())
			{
				return;
			}
			Role target = sel.type == (int)CommandUtil.TARGE_TYPE.TARGE_TYPE_CHARACTER ? GameScene.Instance.getPlayer(sel.id) : GameScene.Instance.getBoss(sel.id);
			if (target == null || target.death)
			{
				return;
			}
			foreach (MainPlayerSkill skill in dr.getAllSkill().Values)
			{
				if (skill.cfg != null && CDManager.Instance.checkSkillCD((int)skill.id))
				{
					main.PlaySkill(skill.cfg);
					return;
				}
			}
		}
	}

	/// <summary>
	/// Fights whatever is near on its own (ai type 5): with nothing selected it selects the nearest
	/// enemy, then fights it as FightAI does.
	/// </summary>
	public class AutoFightAI : FightAI
	{
		public override void Tick(Player main)
		{
			if (DataRepository.Instance.curSelection == null)
			{
				uint id = PlayerController.Instance.GetNearestEnemyID();
				if (id == 0)
				{
					return;
				}
				PlayerController.Instance.onClickBoss(new object[] { id });
			}
			base.Tick(main);
		}
	}
}
