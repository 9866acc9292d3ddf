/*
 * Static methods turn in-match actions into protobuf requests: moving, stopping, casting or
 * leveling skills, map reminders, buying and selling equipment, and rebuild. Each request goes
 * straight to Game.netComponent.sendRequest, without the lobby handler's Send. Vector3 values are
 * copied into the request's point fields through SetPoint or new Point3D objects. Each call builds
 * a fresh request, and no state is kept between calls.
 */
using UnityEngine;
using Protobuf;

public class RoomRequestHandler
{

    public static void requestMove(string fname, Vector3 pos,Vector3 targetPos)
    {
        RequestMoveData data = new RequestMoveData();
        // The direction is the unit vector from pos toward targetPos. For pos (0,0,0) and target
        // (3,0,4), it becomes (0.6,0,0.8). Equal positions give Unity's zero vector.
        data.d.SetPoint((targetPos - pos).normalized);
        data.p.SetPoint(pos);
        data.t.SetPoint(targetPos);
        data.f_name = fname;
        data.CMD = CommondData.USER_MOVE;

        Game.netComponent.sendRequest(data);
    }

    public static void requestMoveTargets(string fname, Vector3 pos, Vector3[] targets)
    {
        RequestMoveData data = new RequestMoveData();
        data.p.SetPoint(pos);
        // A null or empty targets array leaves the target list empty. Unlike requestMove, this
        // method sets neither direction nor single target, though it sends the same USER_MOVE
        // command.
        if (targets != null && targets.Length > 0)
        {
            for (int i = 0; i < targets.Length; i++)
            {
                data.targets.Add(new Point3D(targets[i]));
            }
        }
        data.f_name = fname;
        data.CMD = CommondData.USER_MOVE;

        Game.netComponent.sendRequest(data);
    }

    public static void requestStop(string fname, Vector3 pos,Vector3 forward)
    {
        RequestStopData data = new RequestStopData();
        // The forward vector is stored as given, without normalizing.
        data.d.SetPoint(forward);
        data.p.SetPoint(pos);
        data.f_name = fname;
        data.CMD = CommondData.USER_STOP;

        Game.netComponent.sendRequest(data);
    }

    public static void requestSkill(string fname, string skillid , string tname, Vector3 tPos, Vector3 pos, Vector3 forward)
    {
        RequestSkillData data = new RequestSkillData();
        data.f_name = fname;
        data.t_name = tname;
        data.d.SetPoint(forward);
        data.p.SetPoint(pos);
        // The target position is sent separately from tname, so a skill can carry both a named
        // target and a point.
        data.targetP.SetPoint(tPos);
        data.skill_id = skillid;
		data.CMD = CommondData.USER_SKILL;

        Game.netComponent.sendRequest(data);
    }

    public static void requestSkillLevelup(string fname, string skillid)
    {
        RequestSkillLevelUpData data = new RequestSkillLevelUpData();
        data.f_name = fname;
        data.skillid = skillid;
        data.CMD = CommondData.USER_SKILL_LEVELUP;

        Game.netComponent.sendRequest(data);
    }

    public static void requestRemindNotice(string fname,Vector3 targetPos)
    {
        RequestRemindData data = new RequestRemindData();
        data.CMD = CommondData.USER_REMIND;
        data.f_name = fname;
        data.pos.SetPoint(targetPos);
        // Type 1 marks a notice. requestRemindWarning builds the identical message with type 2.
        data.type = 1;

        Game.netComponent.sendRequest(data);
    }

    public static void requestRemindWarning(string fname, Vector3 targetPos)
    {
        RequestRemindData data = new RequestRemindData();
        data.CMD = CommondData.USER_REMIND;
        data.f_name = fname;
        data.pos.SetPoint(targetPos);
        data.type = 2;

        Game.netComponent.sendRequest(data);
    }

    public static void requestSBuyEquipment(string equipname)
    {
        RequestBuyEquipmentData data = new RequestBuyEquipmentData();
        // The equipment name is sent as given, with no local check on whether it can be bought.
        data.name = equipname;
        data.CMD = CommondData.USER_BUYEQUIPMENT;

        Game.netComponent.sendRequest(data);
    }

    public static void requestSellEquipment(string nameId)
    {
        RequestSellEquipmentData data = new RequestSellEquipmentData();
        data.name = nameId;
        data.CMD = CommondData.USER_SELLEQUIPMENT;

        Game.netComponent.sendRequest(data);
    }

    public static void requestRebuild()
    {
        RequestGameObjsRebuild data = new RequestGameObjsRebuild();
        data.CMD = CommondData.USER_REBUILD;

        Game.netComponent.sendRequest(data);
    }

}
