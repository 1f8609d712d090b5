/*
 * Holds one shared static stack, created with an initial capacity of ten.
 */
using System.Collections;

namespace ModelEditor {

public class Insert_Stack {

public static Stack TreeStack = new Stack( 10 );

}
}
