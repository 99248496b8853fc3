/// <summary>
/// Describes one method for ProxyBuilder and DelegateTypeFactory.
/// </summary>
internal sealed class ProxyDescriptor
{
	// The signature key that DelegateTypeFactory computes once and keeps here.
	internal string SignatureKey;

	// When set, ProxyBuilder makes one unbound delegate now.
	internal bool Unbound;

	// Handed on to ProxyBuilder's result untouched.
	internal int kfrlt;
}
