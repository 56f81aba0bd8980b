/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace librets {
public class librets {
	public librets() {
	}
}

}
