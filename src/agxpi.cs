/// <summary>
/// Describes one method for ProxyBuilder and DelegateTypeFactory.
/// </summary>
internal sealed class agxpi
{
	// The signature key that DelegateTypeFactory computes once and keeps here.
	internal string pnjcs;

	// When set, ProxyBuilder makes one unbound delegate now.
	internal bool kfrls;

	// Handed on to ProxyBuilder's result untouched.
	internal int kfrlt;
}
