/*
 * Routes player input through small operate objects. init builds move, skill and select operates
 * in that order, subscribes this manager's handlers to each operate's delegates, and keeps the
 * skill and select operates in lists. Update ticks every listed skill operate, then every select
 * operate, in the order they were added. Awake stores the instance in a static field so other code
 * reaches it through getOperateManager, and camearaFollow finds the LocalCameraManager lazily
 * before asking it to follow the hero.
 */
using UnityEngine;
using System.Collections.Generic;

using com.galralor;
/**玩家的操作代理
 *1:身体的操作
 *2：技能的操作
 *3：选中对象
 */
 
public class LookOperateManager : MonoBehaviour {
	
	/**系统操作床代理*/
	List<SkillOperate> skills = new List<SkillOperate>();
	
	List<SelectOperate> selects = new List<SelectOperate>();
	/**主摄像机*/
	private Camera mainCamera;
	
	/**操作技能集*/
	List<string> skillids = new List<string>();
	
	
	int moveCommondCount;
	float costTime ;
	
	float releaxPeriod = 5; 
	
	/**已选对象*/
	GameObjectComponent selectedComponent;
	
	
	/**移动目的地执行面片*/
	private GameObject MoveOnObj;
	
	/**离开对象出*/
	private GameObject MoveOffObj;
	
	
	/**摄像机脚本*/
	LocalCameraManager cameraComponent;
	
	
	/// <summary>
	/// Set by Awake, so the last instance to wake wins; getOperateManager returns null until one
	/// has.
	/// </summary>
	static LookOperateManager manager;
	
	
	public static LookOperateManager getOperateManager(){
		return manager;
	}

	
	void Awake(){
		manager = this;
	}
	
	private FightPanelComponent fightComponent;
	
	/// <summary>
	/// Looks up the scene object named FightView once and caches its FightPanelComponent; if no
	/// such object exists, GetComponent is called on null and throws.
	/// </summary>
	private void initFightView(){
		if(fightComponent==null){
			GameObject fightObj = GameObject.Find("FightView");
			fightComponent = fightObj.GetComponent<FightPanelComponent>();
		}
	}
	 /**初始化摄像机管理器*/
	 private void initLocalCameraManager(){
	 	cameraComponent = FindObjectOfType(typeof(LocalCameraManager))as LocalCameraManager;
	 }
	 
	 
	 private void initHeroComponent(){
	 }
	 
	 void Start(){
	 	 // Camera.main is read once here, so a main camera swapped in later is not picked up.
	 	 mainCamera = Camera.main;
    }

		

	 /// <summary>
	 /// Each call creates fresh operate instances and appends them, so calling init twice ticks two
	 /// sets of skill and select operates.
	 /// </summary>
	 public void init(){
	 	
	 	initMoveOperate();
	 	initSkillOperate();
	 	initSelectperate();
	 }
	 
	
	// Update is called once per frame
	void Update () {
		
		// Skill operates are ticked before select operates; before init is called both lists are
		// empty and nothing happens.
		for(int i=0;i<skills.Count;i++){
			skills[i].update();
		}
				
		for(int j=0;j<selects.Count;j++){
			selects[j].update();
		}
		
	}
	
	
	
	
	public void  initSelectperate(){
		ChangeSelectOperate changeOperate = new ChangeSelectOperate();
		changeOperate.init();
		registSelectDelegate(changeOperate);
		selects.Add(changeOperate);
		
		HeroClickSelectOperate clickSelectOperate = new HeroClickSelectOperate();
		clickSelectOperate.init();
		registSelectDelegate(clickSelectOperate);
		selects.Add(clickSelectOperate);
		
		TapSelectOperate tapOperate = new TapSelectOperate();
		tapOperate.init();
		registSelectDelegate(tapOperate);
		selects.Add(tapOperate);
	}
	
	
	public void initSkillOperate(){
		TapSKillOperate tapSKillOperate = new TapSKillOperate();
		tapSKillOperate.init();
		registSkillDelegate(tapSKillOperate);
		skills.Add(tapSKillOperate);
		
		
		AttackSKillOperate attackSKillOperate = new AttackSKillOperate();
		attackSKillOperate.init();
		registSkillDelegate(attackSKillOperate);
		skills.Add(attackSKillOperate);
		
		
		DragDirectionSkillOperate dragDirectionSKillOperate = new DragDirectionSkillOperate();
		dragDirectionSKillOperate.init();
		registSkillDelegate(dragDirectionSKillOperate);
		skills.Add(dragDirectionSKillOperate);
		
		
		NoneSKillOperate noneSKillOperate = new NoneSKillOperate();
		noneSKillOperate.init();
		registSkillDelegate(noneSKillOperate);
		skills.Add(noneSKillOperate);
		
		DragAreaOperate dragAreaOperate = new DragAreaOperate();
		dragAreaOperate.init();
		registSkillDelegate(dragAreaOperate);
		skills.Add(dragAreaOperate);
		
	}
	
	
	/// <summary>
	/// Move operates are subscribed to the three move handlers but not stored, so this class
	/// neither ticks them nor keeps a reference after this method.
	/// </summary>
	private void initMoveOperate(){
		
		RockerMoveOPerate rockerOperate = new RockerMoveOPerate();
		rockerOperate.init();
		registMoveDelegate(rockerOperate);
		
		TapMoveOPerate tapOperate = new TapMoveOPerate();
		tapOperate.init();
		registMoveDelegate(tapOperate);
		
		ClickMoveOPerate clickOperate = new ClickMoveOPerate();
		clickOperate.init();
		registMoveDelegate(clickOperate);
	}
	
	
	/**注册选择对象代理*/
	private void registSelectDelegate(SelectOperate operate){
		
		operate.DelegateGameObjectSelect +=new SelectOperate.GameObjectSelect(selectObj);
	}
	
	
	/**注册body行为代理*/
	private void registMoveDelegate(MoveOperate operate){

		operate.DelegateMoveStop +=new MoveOperate.MoveStop(moveStop);
        operate.DelegateMoveToPoint +=new MoveOperate.MoveToPoint(moveToPoint);
        operate.DelegateMoveToDirection +=new MoveOperate.MoveToDirection(moveByDirection);
	}
	
	
	
	/**注册技能行为代理*/
	private void registSkillDelegate(SkillOperate operate){
	
		// All five skill delegates route here, so a skill request can arrive by id alone, or with
		// an object, point, area point or direction.
		operate.DelegateSkillRequest +=new SkillOperate.SkillRequest(skillRequest);
		operate.DelegateSkillRequestObject +=new SkillOperate.SkillRequestObject(skillRequestObject);
		operate.DelegateSkillAreaPoint +=new SkillOperate.SkillAreaPoint(skillAreaPoint);
		operate.DelegateSkillRequestPoint +=new SkillOperate.SkillRequestPoint(skillRequestPoint);
		operate.DelegateSkillRequestDirection +=new SkillOperate.SkillRequestDirection(skillRequestDirection);
	}

 	
 	
	
	/********身体相应的代理*********/
	
	
	 /*选择对象*/
    public void selectObj(GameObjectComponent targetComponent){
    }
    
    /**得到选中的对象*/
    public GameObjectComponent getSelectObject (){
    	return selectedComponent ;
    }
    
    public void cancelSelectObect(){
   	}

	/*移动到地点*/
    private bool moveToPoint(Vector3 p_point){ 
        return false;
    }
    
    private void moveByDirection(Vector3 p_point){
    }

    /*停止移动*/
    private void moveStop(){
    }
    
    /*********技能相应的操作***********/
   
    private void skillRequest(string skillid){
    }
   
    private void skillRequestObject(string skillid,GameObject targetObj){
    }
    
    private void skillRequestPoint(string skillid,Vector3 point){}
    
    private void skillAreaPoint(string skillid,Vector3 point){}
    
    private void skillRequestDirection(string skillid,Vector3 point){}

    public void camearaFollow(){
    	// On the first call with no cached camera manager, it is only looked up and the method
    	// returns, so following starts on the next call; if none exists, the search repeats on
    	// every call.
    	if(cameraComponent==null){
			cameraComponent = FindObjectOfType(typeof(LocalCameraManager))as LocalCameraManager;
			return;
   	 	 }
        cameraComponent.followHero(); 
    }
}
