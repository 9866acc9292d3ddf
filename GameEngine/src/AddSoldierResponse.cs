/*
 * Converts soldier-add protobuf data into AddSoldierResponse objects. init decodes one response
 * from a PBMessage body, and ToSoldierResponseList converts an already-decoded list. Both go
 * through InitData to copy the name, resource id, camp and two property sets.
 */
using System;
using System.Collections.Generic;
using Protobuf;

public class AddSoldierResponse : CommondData
{
    public String Name;
    public String Resourceid;
    public GameObjectProperty Property;
    public GameObjectProperty OriginalProperty;
    public String Camp;

    public override void init(PBMessage message)
    {
        PBSoldierAddResponse response = ProtoBufUtility.BytesToObject(message.Content, typeof(PBSoldierAddResponse)) as PBSoldierAddResponse;
        InitData(response);
    }

    public void InitData(PBSoldierAddResponse response)
    {
        CMD = response.Cmd;
        Name = response.Name;
        Resourceid = response.Resourceid;
        // Separate new GameObjectProperty objects are built for the current and original
        // properties, and each is filled by initData.
        Property = new GameObjectProperty();
        Property.initData(response.Property);
        OriginalProperty = new GameObjectProperty();
        OriginalProperty.initData(response.OriginalProperty);
        Camp = response.Camp;
    }

    #region pb协议与数据转换
    public static List<AddSoldierResponse> ToSoldierResponseList(List<PBSoldierAddResponse> responseList)
    {
        List<AddSoldierResponse> result = null;
        // Null or empty input gives null instead of an empty list; otherwise the output order
        // matches the input.
        if (responseList != null && responseList.Count > 0)
        {
            result = new List<AddSoldierResponse>(responseList.Count);
            for (int i = 0, count = responseList.Count; i < count; i++)
            {
                AddSoldierResponse response = new AddSoldierResponse();
                response.InitData(responseList[i]);
                result.Add(response);
            }
        }
        return result;
    }
    #endregion
}
