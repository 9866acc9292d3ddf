/// <summary>
/// Serializes a goods list request. The page goes into Pag, and each value in type is appended to
/// the request's Type list in order. The request's bytes are then nested in a PBMessage, and an
/// empty type list sends no type values.
/// </summary>
public class RequestShopData : RequestData {
    public System.Collections.Generic.List<int> type = new System.Collections.Generic.List<int>();
    public int page;

    public RequestShopData() { }

    public override byte[] toPBData() {
        Protobuf.PBMessage mesage = new Protobuf.PBMessage();
        mesage.Cmd = this.CMD;
        Protobuf.PBGoodsInfoListRequest request = new Protobuf.PBGoodsInfoListRequest();
        request.Cmd = CMD;
        request.Pag = page;
        for (int i = 0; i < type.Count; i++) {
            request.Type.Add(type[i]);
        }
        mesage.Content = ProtoBufUtility.ObjectToBytes(request);
        return ProtoBufUtility.ObjectToBytes(mesage);
    }
}
