/*
 * Declares the callback type that receives a NativeMessage; command listeners are registered with
 * this type.
 */
using com.galralor;

public class GameNativeEvent
{

	public delegate void NativeListener( NativeMessage message );

}
