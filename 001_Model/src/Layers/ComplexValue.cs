/*
 * Empty intermediate class between DataValue and most of the concrete value types.
 */
namespace Layers {
	class ComplexValue : Model.Serialization.DataValue { //JSON类型基类
	}
}
